/*
 * Extends the DevExpress GridView so that before its context menu shows, the built-in English item
 * captions are replaced with Chinese text from a shared lookup table. Right-clicking a column
 * header also adds items to pin the column to the left and to set its cell alignment.
 * DoShowGridMenu makes these changes before passing the menu on to the base class. The first
 * instance built fills the lookup table, and every later instance reads it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace MyselfFormsControl
{
    public class MyGridView : GridView
    {
        /// <summary>
        /// Maps the English caption DevExpress gives a menu item to its Chinese replacement. It is
        /// shared by all instances and stays null until the first constructor runs.
        /// </summary>
        static private Dictionary<string, string> _dict = null;

        public MyGridView()
        {
            // Later instances reuse the filled table. Without this return, Add would throw on the
            // keys that are already present.
            if (null != _dict) return;
            _dict = new Dictionary<string, string>();
            _dict.Add("Sort Ascending", "排序-从小到大");
            _dict.Add("Sort Descending", "排序-从大到小");
            _dict.Add("Clear Sorting", "删除排序");
            _dict.Add("Group By This Column", "按此列群组");
            _dict.Add("Group By Box", "显示/隐藏群组面板");
            _dict.Add("Column Chooser", "列选择框");
            _dict.Add("Best Fit", "自适应列宽");
            _dict.Add("Clear Filter", "清除过滤条件");
            _dict.Add("Filter Editor", "编辑过滤条件");
            _dict.Add("Best Fit (all columns)", "自适应列宽(所有列)");
            _dict.Add("Full Expand", "按群组展开");
            _dict.Add("Full Collapse", "按群组折叠");
            _dict.Add("UnGroup", "取消群组");
        }

        /// <summary>
        /// 右键菜单更改为中文
        /// </summary>
        /// <param name="e"></param>
        public void ShowChinesGridMenu(GridMenuEventArgs e)
        {
            //编辑菜成项
            if (null == e || null == e.Menu) return;
            DXMenuItemCollection menuItems = e.Menu.Items;
            for (int i = 0; i < menuItems.Count; i++)
            {
                DXMenuItem item = menuItems[i];
                string caption = item.Caption;
                System.Console.WriteLine(caption);
                // Captions not in the table keep their text, because the item is only updated when
                // TryGetValue finds a match. The match is exact and case-sensitive, so "Best Fit
                // (all columns)" needs its own key apart from "Best Fit".
                if (_dict.TryGetValue(caption, out caption))
                {
                    item.Caption = caption;
                }
            }
            
            // Items are added only for a right-click on a column header. The delegates capture e,
            // so when one is chosen later it acts on the column that was clicked.
            if (e.Allow && e.HitInfo.InColumnPanel && null != e.HitInfo.Column)
            {
                DXMenuItem itemLock = new DXMenuItem("锁定/解除锁定列", delegate(object s, EventArgs ev) { lockUnlockColumn(e.HitInfo.Column); }, MyselfFormsControl.Properties.Resources.left);
                menuItems.Add(itemLock);

                DXSubMenuItem itemAlign = new DXSubMenuItem("对齐方式");
                itemAlign.Image = MyselfFormsControl.Properties.Resources.align;
                DXMenuItem itemLeft = new DXMenuItem("左", delegate(object s, EventArgs ev) { setColumnAlign(e.HitInfo.Column, HorzAlignment.Near); }, MyselfFormsControl.Properties.Resources.align_left);
                DXMenuItem itemCenter = new DXMenuItem("中", delegate(object s, EventArgs ev) { setColumnAlign(e.HitInfo.Column, HorzAlignment.Center); }, MyselfFormsControl.Properties.Resources.align_center);
                DXMenuItem itemRight = new DXMenuItem("右", delegate(object s, EventArgs ev) { setColumnAlign(e.HitInfo.Column, HorzAlignment.Far); }, MyselfFormsControl.Properties.Resources.aling_right);
                itemAlign.Items.Add(itemLeft);
                itemAlign.Items.Add(itemCenter);
                itemAlign.Items.Add(itemRight);
                menuItems.Add(itemAlign);
            }
            else if (e.Allow && e.HitInfo.InGroupPanel)
            {
                if (e.Allow && e.HitInfo.InGroupColumn)
                {
                }
            }
        }

        /// <summary>
        /// 控制表格右键菜单的弹出
        /// </summary>
        /// <param name="e"></param>
        protected override void DoShowGridMenu(GridMenuEventArgs e)
        {
            ShowChinesGridMenu(e);
            // The menu is rewritten before this call so that the base class shows the translated
            // and extended menu.
            base.DoShowGridMenu(e);
        }

        /// <summary>
        /// 列对齐
        /// </summary>
        /// <param name="gc"></param>
        /// <param name="align"></param>
        private void setColumnAlign(GridColumn gc, HorzAlignment align)
        {
            // Without UseTextOptions, the HAlignment set on the next line is not applied to the
            // cells.
            gc.AppearanceCell.Options.UseTextOptions = true;
            gc.AppearanceCell.TextOptions.HAlignment = align;
        }

        /// <summary>
        /// 列锁定
        /// </summary>
        /// <param name="gc"></param>
        private void lockUnlockColumn(GridColumn gc)
        {
            // Works as a toggle: a column pinned left becomes unpinned, and any other state,
            // including pinned right, becomes pinned left.
            if (gc.Fixed == FixedStyle.Left) gc.Fixed = FixedStyle.None;
            else gc.Fixed = FixedStyle.Left;
        }
    }
}
