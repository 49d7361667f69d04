// Stand-in for DevExpress (not to be had here): skin registration and the bar/docking controller, no-ops on plain WinForms.
using System.ComponentModel;

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register()
        {
        }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static void EnableFormSkins()
        {
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        /// <summary>
        /// This stub ignores the name, while DevExpress applies that skin as the default look and
        /// feel.
        /// </summary>
        public void SetSkinStyle(string skinName)
        {
        }
    }
}

namespace DevExpress.XtraBars
{
    public class BarAndDockingController : Component, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class DefaultBarAndDockingController : Component
    {
        public DefaultBarAndDockingController(IContainer container)
        {
            container.Add(this);
        }

        public BarAndDockingController Controller { get; } = new BarAndDockingController();
    }
}
