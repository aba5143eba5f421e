/*
 * A DataGridView that takes over painting for cells in the columns listed by name. Header cells in
 * those columns get MergeColumnHeaderBackColor. A body cell whose text equals its neighbour above
 * or below is drawn as part of a block: a plain background, a right grid line, a bottom line only
 * where the block ends, and text only in its first row. Cells with no equal neighbour keep the
 * default painting.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Smart.CenterControlCommand
{
    /// <summary>
    /// 合并单元格的表格：MergeColumnNames 中各列里，与上一行值相同的相邻单元格画成一个单元格
    /// (只在第一行写文字，中间不画分隔线)；这些列的列头用 MergeColumnHeaderBackColor 作底色。
    /// </summary>
    public class RowMergeView : DataGridView
    {
        private List<string> mergeColumnNames = new List<string>();

        public RowMergeView()
        {
            MergeColumnHeaderBackColor = SystemColors.Control;
        }

        /// <summary>
        /// 需要合并相同值的列名
        /// </summary>
        public List<string> MergeColumnNames
        {
            get { return mergeColumnNames; }
            // Assigning null stores an empty list, so the field is never null.
            set { mergeColumnNames = value ?? new List<string>(); }
        }

        /// <summary>
        /// 合并列列头的底色
        /// </summary>
        public Color MergeColumnHeaderBackColor { get; set; }

        private bool IsMergeColumn(int columnIndex)
        {
            // Matching is by exact column Name.
            return columnIndex >= 0 && columnIndex < Columns.Count && mergeColumnNames.Contains(Columns[columnIndex].Name);
        }

        private bool SameAsRow(int row, int otherRow, int column)
        {
            // A neighbour outside the rows, above the first or below the last, counts as
            // different.
            if (otherRow < 0 || otherRow >= Rows.Count) return false;
            object a = Rows[row].Cells[column].Value, b = Rows[otherRow].Cells[column].Value;
            // Null values never merge. Values are compared by ToString, so int 1 and "1" merge.
            return a != null && b != null && a.ToString() == b.ToString();
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            // The base call runs first, so a CellPainting handler that sets Handled keeps its own
            // painting.
            if (e.Handled || !IsMergeColumn(e.ColumnIndex)) return;

            // Row index -1 is the header row. The brush fill replaces its normal background, and
            // only the content is painted on top.
            if (e.RowIndex < 0)
            {
                using (var brush = new SolidBrush(MergeColumnHeaderBackColor)) e.Graphics.FillRectangle(brush, e.CellBounds);
                e.PaintContent(e.CellBounds);
                e.Handled = true;
                return;
            }

            bool sameAbove = SameAsRow(e.RowIndex, e.RowIndex - 1, e.ColumnIndex);
            bool sameBelow = SameAsRow(e.RowIndex, e.RowIndex + 1, e.ColumnIndex);
            if (!sameAbove && !sameBelow) return;

            using (var back = new SolidBrush(e.CellStyle.BackColor)) e.Graphics.FillRectangle(back, e.CellBounds);
            using (var grid = new Pen(GridColor))
            {
                // Right edge always; bottom edge only where the merged block ends.
                e.Graphics.DrawLine(grid, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                // For example, with values A, A, B: row 0 has text and no bottom line, row 1 has a
                // bottom line and no text, and row 2 is painted normally.
                if (!sameBelow) e.Graphics.DrawLine(grid, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
            }
            if (!sameAbove && e.Value != null)
            {
                // The text is centred within the first cell's bounds only, not across the whole
                // block.
                TextRenderer.DrawText(e.Graphics, e.FormattedValue as string ?? e.Value.ToString(), e.CellStyle.Font, e.CellBounds, e.CellStyle.ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            e.Handled = true;
        }
    }
}
