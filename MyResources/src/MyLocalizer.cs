/*
 * Resolves localized strings by key through one shared ResourceManager, throwing when a key has no
 * entry.
 */
namespace MyResources
{
    using System;
    using System.Resources;

    public class MyLocalizer
    {
        private ResourceManager manager;
        /// <summary>
        /// Created at type initialization, so GetString needs no setup call.
        /// </summary>
        static MyLocalizer localizer = new MyLocalizer();


        private MyLocalizer()
        {
            manager = new ResourceManager(
                "MyResources.Resources.Resource",
                GetType().Assembly
            );
        }

        public static string GetString(string id)
        {
            // Uses the current UI culture; a null id throws before the lookup.
            string s = localizer.manager.GetString(id.ToString());
            if (s == null)
                throw new Exception(String.Format(
                    "The localized string for {0} is not found", id));
            return s;
        }
    }
}
