// Stand-in for the host's codebook grid: a virtual-mode DataGridView whose columns come from the codebook's grid definition file.
using System;
using System.Windows.Forms;

namespace Quaretix.InShop.Designer.Codebooks
{
    public class CodebookDataGrid : DataGridView
    {
        private string[] visibleColumns;
        private string[] columnHeaders;

        public CodebookDataGrid()
        {
            VirtualMode = true;
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToOrderColumns = true;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = true;
            SortedColumn = -1;
            GridDefinition = new GridDefinition(this);
        }

        public GridDefinition GridDefinition { get; private set; }
        public new int SortedColumn { get; set; }
        public bool SortDescending { get; set; }

        public string[] VisibleColumns
        {
            get { return visibleColumns; }
            set { visibleColumns = value; ApplyColumnSettings(); }
        }

        public string[] ColumnHeaders
        {
            get { return columnHeaders; }
            set { columnHeaders = value; ApplyColumnSettings(); }
        }

        internal void LoadDefinition(BaseCodebook codebook)
        {
            GridDefinition.Load(codebook);
            ApplyColumnSettings();
        }

        private void ApplyColumnSettings()
        {
            if (visibleColumns == null) return;
            foreach (DataGridViewColumn c in Columns)
            {
                int i = Array.IndexOf(visibleColumns, c.Name);
                c.Visible = i >= 0;
                if (i >= 0 && columnHeaders != null && i < columnHeaders.Length) c.HeaderText = columnHeaders[i];
            }
        }

        /// <summary>A right click keeps the selection, as .NET's grid does (Mono's selects the clicked row), so the context menu acts on the selected rows.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) base.OnMouseDown(e);
        }

        internal int FirstDisplayIndex()
        {
            int first = int.MaxValue;
            foreach (DataGridViewColumn c in Columns)
                if (c.Visible && c.DisplayIndex < first) first = c.DisplayIndex;
            return first;
        }

        /// <summary>The first visible column in display order (Mono's Columns.GetFirstColumn finds none by its Visible state).</summary>
        internal int FirstDisplayedColumn()
        {
            int first = FirstDisplayIndex();
            foreach (DataGridViewColumn c in Columns)
                if (c.Visible && c.DisplayIndex == first) return c.Index;
            return -1;
        }
    }
}
