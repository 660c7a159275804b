/*
 * Replays one right-click on a column header against MyGridView with a four-item menu, prints the
 * resulting captions and whether the added items carry icons, then clicks two added items to show
 * their effect on the column.
 */
using System;
using System.Linq;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MyselfFormsControl;

static class Program
{
    static void Main()
    {
        MyGridView view = new MyGridView();
        GridColumn column = new GridColumn();
        DXSubMenuItem menu = new DXSubMenuItem("");
        foreach (string caption in new[] { "Sort Ascending", "Best Fit", "Column Chooser", "My Own Item" })
            menu.Items.Add(new DXMenuItem(caption));

        view.RightClick(new GridMenuEventArgs { Menu = menu, HitInfo = new GridHitInfo { InColumnPanel = true, Column = column } });
        // The four seeded items hold indexes 0 to 3, so the added lock item sits at 4 and the
        // alignment submenu at 5; the cast depends on that order.
        DXSubMenuItem align = (DXSubMenuItem)menu.Items[5];
        Console.WriteLine("Menu: " + string.Join(" | ", menu.Items.Select(i => i.Caption)) + " > " + string.Join(" | ", align.Items.Select(i => i.Caption)));
        Console.WriteLine("Icons loaded: " + menu.Items.Skip(4).Concat(align.Items).All(i => i.Image != null));

        menu.Items[4].PerformClick();
        align.Items[2].PerformClick();
        Console.WriteLine("Fixed: " + column.Fixed + ", alignment: " + column.AppearanceCell.TextOptions.HAlignment);
    }
}
