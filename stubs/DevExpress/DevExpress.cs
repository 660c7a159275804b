// Stand-in for the DevExpress WinForms grid, which no package registry serves: only the members
// that MyGridView calls. Drawing, mouse handling and the popup are not rebuilt; GridView.RightClick
// plays the user's right-click and DXMenuItem.PerformClick the user's click on an item.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public class AppearanceOptions { public bool UseTextOptions { get; set; } }
    public class TextOptions { public HorzAlignment HAlignment { get; set; } }
    public class AppearanceObject
    {
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }
}

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        EventHandler click;
        public DXMenuItem(string caption, EventHandler click = null, Image image = null) { Caption = caption; this.click = click; Image = image; }
        public string Caption { get; set; }
        public Image Image { get; set; }
        public void PerformClick() { if (click != null) click(this, EventArgs.Empty); }
    }
    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem(string caption) : base(caption) { }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
    }
    public class DXMenuItemCollection : Collection<DXMenuItem> { }
}

namespace DevExpress.XtraGrid
{
    public enum FixedStyle { None, Left, Right }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public FixedStyle Fixed { get; set; }
        public Utils.AppearanceObject AppearanceCell { get; } = new Utils.AppearanceObject();
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridHitInfo
    {
        public bool InColumnPanel, InGroupPanel, InGroupColumn;
        public GridColumn Column;
    }
    public class GridMenuEventArgs : EventArgs
    {
        public DXSubMenuItem Menu { get; set; }
        public bool Allow { get; set; } = true;
        public GridHitInfo HitInfo { get; set; }
    }
    public class GridView
    {
        public void RightClick(GridMenuEventArgs e) { DoShowGridMenu(e); }
        /// <summary>
        /// Empty body here, so nothing is shown; in the library this method displays the grid's
        /// popup menu.
        /// </summary>
        protected virtual void DoShowGridMenu(GridMenuEventArgs e) { }
    }
}
