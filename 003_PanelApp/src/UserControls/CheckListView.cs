/*
 * Extends ListView so that chosen columns show a checkbox per row, with the states kept in a
 * dictionary keyed by column index that holds one entry per row. Checkbox columns must be added
 * with AddCheckBoxColumn before rows are added with AddCheckBoxItem, because each row appends one
 * state to every existing column list. The drawing overrides read these lists by column and row
 * index. The click override flips the state under the pointer, repaints and raises
 * SubCheckChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Drawing;
using Smart.Common.Lib;

namespace PanelApp.UserControls
{
    public class CheckListView : ListView
    {
        private IContainer components;

        /// <summary>
        /// 记录每一列的CheckBox的状况
        /// </summary>
        Dictionary<int, List<MyCheckBoxItem>> CheckBoxList = new Dictionary<int, List<MyCheckBoxItem>>();

        public class SubCheckChangedEventAgrs : EventArgs
        {
            public int ColumnIndex;
            public int RowIndex;
            public bool CheckedState;
        }

        public class MyCheckBoxItem
        {
            public MyCheckBoxItem(bool initialState)
            {
                MyCheckedState = initialState;
            }
            public bool MyCheckedState
            {
                get;
                set;
            }
        }

        public CheckListView()
        {
            MultiDpi.ChangeDpi(this);
            InitializeComponent ();
        }

        /// <summary>
        /// 添加有开关状态的一列
        /// </summary>
        public void AddCheckBoxColumn(string text, int width)
        {
            // The key is the index of the column just added; with two columns already present, the
            // new checkbox column gets key 2.
            Columns.Add(text, width);             
            
            //添加List用于存储该列的CheckBox状态信息
            CheckBoxList.Add(Columns.Count - 1, new List<MyCheckBoxItem>());           
        }
        
        /// <summary>
        /// 添加一行，复选框的数量固定
        /// </summary>
        /// <param name="checkedStates">初始的复选框状态</param>
        public void AddCheckBoxItem(string[] subItems, params bool[] checkedStates)
        {
            //检查初始状态的复选框数量是否为要求的数量
            if ((checkedStates == null ? 0 : checkedStates.Length) != CheckBoxList.Count)
            {
                // A null array counts as zero states, so it passes only when there is no checkbox
                // column.
                throw new Exception("代码错误, checkedStates 的个数必须跟CheckBox列数一致.");
            }

            // The new row's index in Items is the index its states get in every column list, which
            // drawing and clicks rely on.
            Items.Add(new ListViewItem(subItems));
            // States are matched to columns in the order the dictionary enumerates its lists.
            for (int i = 0; i < CheckBoxList.Values.Count; i++)
			{
                CheckBoxList.Values.ElementAt(i).Add(new MyCheckBoxItem(checkedStates[i]));
			}
        }

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            base.OnDrawColumnHeader(e);
            // Headers are left to the default drawing.
            e.DrawDefault = true;
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            if (CheckBoxList.ContainsKey(e.ColumnIndex))
            {//如果被画的subItem是复选框，
                Graphics g = e.Graphics;
                 
                // Text starts 20 pixels right of the cell edge, leaving room for the checkbox
                // drawn at the left edge.
                Point startPoint = new Point(e.Bounds.X + 20, e.Bounds.Y);//文本画图位置
                //画文本
                if (Items[e.ItemIndex].Selected)
                    //如果选中该行，
                    g.DrawRectangle(new Pen(Color.FromArgb(49, 106, 197)), e.SubItem.Bounds);
                g.DrawString(e.SubItem.Text,Font , new SolidBrush(e.SubItem.ForeColor), startPoint);
                //画复选框
                CheckBoxState state = CheckBoxList[e.ColumnIndex][e.ItemIndex].MyCheckedState ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal;
                // The box is drawn after the text, so it sits on top at the cell's top-left
                // corner.
                CheckBoxRenderer.DrawCheckBox(g, new Point(e.Bounds.X , e.Bounds.Y ), state);                
            }
            else
            {//如果是其他subItem的正常情况           
                base.OnDrawSubItem(e);
                // Cells outside checkbox columns are drawn the default way.
                e.DrawDefault = true;
            }
        }

        /// <summary>
        /// 当复选框状态发生改变时
        /// </summary>
        public event EventHandler<SubCheckChangedEventAgrs> SubCheckChanged;

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            ListViewItem lvi = GetItemAt(e.X, e.Y);
            if (lvi != null)
            {
                for (int i = 0; i < lvi.SubItems.Count; i++)
                {
                    Rectangle r = lvi.SubItems[i].Bounds;
                    // In a ListView the first subitem's bounds span the whole row, so they are
                    // narrowed to column 0; otherwise a click anywhere in the row could count as a
                    // hit in that column.
                    if (i == 0) r.Width = Columns[0].Width;
                    //如果鼠标点击点位于子项中
                    bool isContain = r.Contains(e.Location);
                    //如果鼠标点击点所在的子项位置有复选框
                    
                    if (isContain && CheckBoxList.ContainsKey(i))
                    {
                        // The hit cell flips its stored state; cells in columns without checkboxes
                        // are ignored.
                        CheckBoxList[i][lvi.Index].MyCheckedState = !CheckBoxList[i][lvi.Index].MyCheckedState;
                        // The control is repainted so the new state shows.
                        this.Invalidate();
                        // The event fires only if handlers are attached, and it carries the state
                        // after the flip.
                        if (SubCheckChanged != null)
                        {
                            SubCheckChangedEventAgrs Agrs = new SubCheckChangedEventAgrs()
                            {
                                ColumnIndex = i,
                                RowIndex = lvi.Index,
                                CheckedState = CheckBoxList[i][lvi.Index].MyCheckedState,
                            };
                            SubCheckChanged(this, Agrs);
                        }
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only the container built in InitializeComponent is disposed here; the rest is left
            // to the base class.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
