/*
 * Drives MyGridView through the stub's RightClick with a menu seeded with given captions, then
 * checks the captions, icons and click effects of the items that come back. Each call builds a
 * fresh view and menu, so tests share no state, and items the view adds follow the seeded ones.
 */
using System.Linq;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MyselfFormsControl;
using Xunit;

public class MyGridViewTests
{
    static DXMenuItemCollection RightClick(GridColumn column, bool allow, bool inColumnPanel, params string[] captions)
    {
        DXSubMenuItem menu = new DXSubMenuItem("");
        foreach (string caption in captions) menu.Items.Add(new DXMenuItem(caption));
        new MyGridView().RightClick(new GridMenuEventArgs { Menu = menu, Allow = allow, HitInfo = new GridHitInfo { InColumnPanel = inColumnPanel, Column = column } });
        return menu.Items;
    }

    [Fact]
    public void KnownCaptionsShowInChinese()
    {
        // Allow is off and no column is hit, so nothing is added, yet the known captions are still
        // replaced and the unknown one is kept.
        DXMenuItemCollection items = RightClick(null, false, false, "Sort Ascending", "UnGroup", "My Item");
        Assert.Equal(new[] { "排序-从小到大", "取消群组", "My Item" }, items.Select(i => i.Caption));
    }

    [Fact]
    public void LockItemPinsAndUnpinsTheColumn()
    {
        GridColumn column = new GridColumn { Fixed = FixedStyle.Right };
        // With one seeded caption, index 1 is the first added item; clicks move a column fixed on
        // the right to Left, then to None.
        DXMenuItem item = RightClick(column, true, true, "Best Fit")[1];
        Assert.Equal("锁定/解除锁定列", item.Caption);
        Assert.NotNull(item.Image);
        item.PerformClick();
        Assert.Equal(FixedStyle.Left, column.Fixed);
        item.PerformClick();
        Assert.Equal(FixedStyle.None, column.Fixed);
    }

    [Fact]
    public void AlignItemsSetTheCellAlignment()
    {
        GridColumn column = new GridColumn();
        // Nothing is seeded, yet index 1 is read, because the lock item takes index 0 ahead of the
        // alignment submenu.
        DXSubMenuItem align = (DXSubMenuItem)RightClick(column, true, true)[1];
        Assert.Equal("对齐方式", align.Caption);
        Assert.NotNull(align.Image);
        Assert.Equal(new[] { "左", "中", "右" }, align.Items.Select(i => i.Caption));
        HorzAlignment[] expected = { HorzAlignment.Near, HorzAlignment.Center, HorzAlignment.Far };
        for (int i = 0; i < 3; i++)
        {
            Assert.NotNull(align.Items[i].Image);
            align.Items[i].PerformClick();
            Assert.Equal(expected[i], column.AppearanceCell.TextOptions.HAlignment);
        }
        // Checked only after all three clicks, so it proves the last click left the option on.
        Assert.True(column.AppearanceCell.Options.UseTextOptions);
    }

    [Theory]
    [InlineData(true, false, true)]
    [InlineData(false, true, true)]
    [InlineData(true, true, false)]
    public void NoItemsOutsideTheColumnHeaderOrWithAllowOff(bool allow, bool inColumnPanel, bool onColumn)
    {
        // Each data row turns off exactly one of Allow, the column-panel hit and a hit column, and
        // any one alone must leave the empty menu empty.
        Assert.Empty(RightClick(onColumn ? new GridColumn() : null, allow, inColumnPanel));
    }

    [Fact]
    public void NullEventOrMenuIsLeftAlone()
    {
        // Only checks that neither call throws; the second passes a null Menu and HitInfo.
        new MyGridView().RightClick(null);
        new MyGridView().RightClick(new GridMenuEventArgs());
    }
}
