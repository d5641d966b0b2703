/*
 * An editable table that wraps a DataGridView filling the control. The owner fills Columns and
 * Items and calls InvalidateColumn, which rebuilds the grid's columns and one row per item;
 * InvalidateData then copies the texts in. A user edit raises ValidatingData. If a handler
 * cancels, the view reloads all cells from Items; otherwise the new text is written into the item.
 * The filling flag keeps the view's own writes from being treated as user edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NCTlib
{
    public enum TextAlignH
    {
        Left,
        Center,
        Right
    }

    /// <summary>How a column's cells are edited.</summary>
    public enum CellType
    {
        Text,
        ComboBox
    }

    /// <summary>A line of a DataListView: its cells' texts, column by column.</summary>
    public class DataListViewItem
    {
        public class SubItem
        {
            public string Text;
        }

        public class SubItemCollection : List<SubItem>
        {
            public void Add(string text)
            {
                SubItem item = new SubItem();
                item.Text = text;
                Add(item);
            }
        }

        /// <summary>
        /// Holds the texts by column index; a text is shown only if its index is below the column
        /// count.
        /// </summary>
        public readonly SubItemCollection SubItems = new SubItemCollection();
    }

    /// <summary>
    /// An editable table: Columns and Items are set by the owner and shown after
    /// InvalidateColumn; a cell the user changes is offered to ValidatingData first and stays
    /// only when no handler cancels it.
    /// </summary>
    public class DataListView : Control
    {
        /// <summary>
        /// Both id and row receive the grid row index. Value is the new cell text, which is empty
        /// when the cell holds null.
        /// </summary>
        public delegate void CancelDataEventHandler(object sender, string value, int id, int row, int col, CancelEventArgs e);

        public class DataColumnItem
        {
            public string Text = "";
            public TextAlignH TextAlign = TextAlignH.Left;
            public int Width = 80;
            public CellType CellType = CellType.Text;
            /// <summary>The choices of a ComboBox cell: off and on.</summary>
            public List<string> ComboItems = new List<string>(new string[] { "0", "1" });
        }

        private DataGridView grid = new DataGridView();
        /// <summary>
        /// True while the code itself writes cells, so grid_CellValueChanged ignores those changes.
        /// </summary>
        private bool filling;

        public readonly List<DataColumnItem> Columns = new List<DataColumnItem>();
        public readonly List<DataListViewItem> Items = new List<DataListViewItem>();

        public event CancelDataEventHandler ValidatingData;

        public Color CaptionBackColor;
        public Color CaptionForeColor;
        public string CaptionText = "";
        public string CaptionTextUnit = "";
        public bool CaptionVisible;
        public short RowHeadersCommon;
        public string RowHeadersTextMax = "";
        public bool SelectFullRow;

        public DataListView()
        {
            grid.Dock = DockStyle.Fill;
            // With no add or delete row, the grid's row count stays equal to the number of items.
            // This lets a grid row index be used directly as an Items index.
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.CellValueChanged += new DataGridViewCellEventHandler(grid_CellValueChanged);
            grid.CurrentCellDirtyStateChanged += new EventHandler(grid_CurrentCellDirtyStateChanged);
            // The grid holds the keyboard focus, so its key events are passed on to make the
            // owner's KeyDown and KeyUp handlers on this control fire.
            grid.KeyDown += new KeyEventHandler(grid_KeyDown);
            grid.KeyUp += new KeyEventHandler(grid_KeyUp);
            Controls.Add(grid);
        }

        public Color BackColorAlternating
        {
            get { return grid.AlternatingRowsDefaultCellStyle.BackColor; }
            set { grid.AlternatingRowsDefaultCellStyle.BackColor = value; }
        }

        public Color BackgroundColor
        {
            get { return grid.BackgroundColor; }
            set { grid.BackgroundColor = value; }
        }

        public bool ReadOnly
        {
            get { return grid.ReadOnly; }
            set { grid.ReadOnly = value; }
        }

        public bool RowHeadersVisible
        {
            get { return grid.RowHeadersVisible; }
            set { grid.RowHeadersVisible = value; }
        }

        public int CurrentRowIndex
        {
            // Returns -1 when no row is current, for example while the table is empty.
            get { return grid.CurrentRow == null ? -1 : grid.CurrentRow.Index; }
            set
            {
                // An index outside the rows is ignored; a valid one moves the current cell to the
                // row's first column.
                if (value >= 0 && value < grid.Rows.Count)
                    grid.CurrentCell = grid.Rows[value].Cells[0];
            }
        }

        /// <summary>Builds the table again from Columns and Items.</summary>
        public void InvalidateColumn()
        {
            filling = true;
            // Rows are cleared before columns; after the rebuild, every row is empty until
            // InvalidateData fills it.
            grid.Rows.Clear();
            grid.Columns.Clear();
            foreach (DataColumnItem item in Columns)
            {
                DataGridViewColumn column;
                if (item.CellType == CellType.ComboBox)
                {
                    DataGridViewComboBoxColumn combo = new DataGridViewComboBoxColumn();
                    combo.Items.AddRange(item.ComboItems.ToArray());
                    column = combo;
                }
                else
                    column = new DataGridViewTextBoxColumn();
                column.HeaderText = item.Text;
                column.Width = item.Width;
                // No sorting, so the grid's row order keeps matching the order of Items.
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                column.DefaultCellStyle.Alignment = item.TextAlign == TextAlignH.Center ? DataGridViewContentAlignment.MiddleCenter
                    : item.TextAlign == TextAlignH.Right ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
                grid.Columns.Add(column);
            }
            foreach (DataListViewItem item in Items)
                grid.Rows.Add();
            filling = false;
            InvalidateData();
        }

        /// <summary>Shows the Items' texts again.</summary>
        public void InvalidateData()
        {
            filling = true;
            // Only the overlap of Items with rows, and of sub-items with columns, is copied. An
            // item with 2 sub-items in a 3-column table leaves its third cell as it was.
            for (int row = 0; row < Items.Count && row < grid.Rows.Count; row++)
                for (int col = 0; col < Items[row].SubItems.Count && col < grid.Columns.Count; col++)
                    grid.Rows[row].Cells[col].Value = Items[row].SubItems[col].Text;
            filling = false;
        }

        private void grid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits each change at once, so a combo box choice raises CellValueChanged right
            // away instead of when the cell is left.
            grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
        }

        private void grid_KeyUp(object sender, KeyEventArgs e)
        {
            OnKeyUp(e);
        }

        private void grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Skips the view's own writes, header cells and cells with no matching item or
            // sub-item.
            if (filling || e.RowIndex < 0 || e.RowIndex >= Items.Count || e.ColumnIndex >= Items[e.RowIndex].SubItems.Count)
                return;
            object value = grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            string text = value == null ? "" : value.ToString();
            CancelEventArgs cancel = new CancelEventArgs();
            if (ValidatingData != null)
                ValidatingData(this, text, e.RowIndex, e.RowIndex, e.ColumnIndex, cancel);
            // A cancel reloads every cell from Items, which still hold the old text, so the edit
            // is undone on screen.
            if (cancel.Cancel)
                InvalidateData();
            else
                Items[e.RowIndex].SubItems[e.ColumnIndex].Text = text;
        }

        /// <summary>
        /// The colours of caption, cells (plain, being edited, every other line), background,
        /// selection, grid lines and column headers.
        /// </summary>
        public void SetColors(Color captionFore, Color captionBack, Color back, Color fore, Color editBack,
            Color backAlternating, Color background, Color selectedFore, Color selectedBack, Color gridLine,
            Color headerBorder, Color headerFore, Color headerBack, Color altHeaderBack)
        {
            CaptionForeColor = captionFore;
            CaptionBackColor = captionBack;
            grid.DefaultCellStyle.BackColor = back;
            grid.DefaultCellStyle.ForeColor = fore;
            grid.DefaultCellStyle.SelectionForeColor = selectedFore;
            grid.DefaultCellStyle.SelectionBackColor = selectedBack;
            // Goes through the property, so it sets the grid's alternating row colour.
            BackColorAlternating = backAlternating;
            BackgroundColor = background;
            grid.GridColor = gridLine;
            grid.ColumnHeadersDefaultCellStyle.ForeColor = headerFore;
            grid.ColumnHeadersDefaultCellStyle.BackColor = headerBack;
            grid.Invalidate();
        }
    }
}
