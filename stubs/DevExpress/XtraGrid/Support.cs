// Stand-in for DevExpress (not to be had here): popup menu items, header painting helpers, the sort order
// and the repository items that the grids use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public string Caption { get; set; }
        public Image Image { get; set; }
        public event EventHandler Click;

        internal void OnClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }

    public class DXPopupMenu
    {
        public List<DXMenuItem> Items { get; } = new List<DXMenuItem>();
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum ObjectState { Normal, Hot, Pressed }

    public class ObjectInfoArgs
    {
        public ObjectState State { get; set; }
        public Rectangle Bounds { get; set; }
        public GraphicsCache Cache { get; set; }
    }

    /// <summary>Paints an element the way the grid paints it by default.</summary>
    public class ObjectPainter
    {
        private readonly Action<ObjectInfoArgs> _draw;

        internal ObjectPainter(Action<ObjectInfoArgs> draw)
        {
            _draw = draw;
        }

        public void DrawObject(ObjectInfoArgs info)
        {
            _draw(info);
        }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        public string Name { get; set; }
        public bool ReadOnly { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemMemoEdit : RepositoryItem
    {
        public bool WordWrap { get; set; } = true;
    }
}
