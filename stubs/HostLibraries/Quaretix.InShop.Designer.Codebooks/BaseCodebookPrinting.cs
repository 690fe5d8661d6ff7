// Stand-in for the host's codebook printing and export: selected rows written as an HTML list or as XML files in the designer's temp folder.
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.Designer.Exchange;

namespace Quaretix.InShop.Designer.Codebooks
{
    public partial class BaseCodebook
    {
        private readonly ToolStripDropDownButton printButton = new ToolStripDropDownButton("Print");
        private readonly ToolStripButton exportButton = new ToolStripButton("Export");
        private readonly ToolStripButton importButton = new ToolStripButton("Import");
        private int printedRow = -1;
        private BaseBusinessObject printedItem;

        /// <summary>Adds Print (when the codebook is an IPrint) and Export/Import (when file names are set) to the toolbar.</summary>
        private void PreparePrintAndExport()
        {
            IPrint print = this as IPrint;
            if (print != null && print.SupportPrinting && !toolStrip.Items.Contains(printButton))
            {
                foreach (PrinterTemplate t in print.GetPrintTemplates())
                {
                    PrinterTemplate template = t;
                    printButton.DropDownItems.Add(t.Name, null, (s, e) => Print(template));
                }
                toolStrip.Items.Add(printButton);
            }
            if (!string.IsNullOrEmpty(ExportFileName) && !toolStrip.Items.Contains(exportButton))
            {
                exportButton.Click += (s, e) => Export();
                toolStrip.Items.Add(exportButton);
            }
            if (!string.IsNullOrEmpty(ImportFileName) && !ReadOnly && !toolStrip.Items.Contains(importButton))
            {
                importButton.Click += (s, e) => Import();
                toolStrip.Items.Add(importButton);
            }
        }

        private List<int> SelectedRowIndexes()
        {
            List<int> rows = new List<int>();
            foreach (DataGridViewRow r in grid.SelectedRows) rows.Add(r.Index);
            rows.Sort();
            return rows;
        }

        private List<BaseBusinessObject> SelectedItems()
        {
            return SelectedRowIndexes().ConvertAll(GetItemFromCollection);
        }

        private string OutputPath(string fileName)
        {
            return Path.Combine(Infrastructure.DesignerPaths.Temp, fileName);
        }

        /// <summary>Writes the template's objects (after PrepareObjectForPrint) as an HTML list of their grid columns, the codebook's cell values of the object printed in place of its row; returns the file.</summary>
        public string Print(PrinterTemplate template)
        {
            StringBuilder html = new StringBuilder();
            html.Append("<html><head><meta charset=\"utf-8\"><title>").Append(WebUtility.HtmlEncode(template.Name)).Append("</title></head><body>\n");
            html.Append("<h1>").Append(WebUtility.HtmlEncode(template.Name)).Append("</h1>\n<ul>\n");
            foreach (int row in SelectedRowIndexes())
            {
                printedItem = PrepareObjectForPrint(GetItemFromCollection(row));
                printedRow = row;
                List<string> values = new List<string>();
                try
                {
                    foreach (GridColumnDefinition c in grid.GridDefinition.Columns)
                    {
                        DataGridViewCellValueEventArgs cell = new DataGridViewCellValueEventArgs(c.Column.Index, row);
                        CellValueNeeded(grid, cell);
                        if (cell.Value != null && cell.Value.ToString().Length > 0) values.Add(WebUtility.HtmlEncode(c.Column.HeaderText + ": " + cell.Value));
                    }
                }
                finally
                {
                    printedRow = -1;
                }
                html.Append("<li>").Append(string.Join(", ", values.ToArray())).Append("</li>\n");
            }
            html.Append("</ul>\n</body></html>\n");
            string path = OutputPath(template.Key + ".html");
            File.WriteAllText(path, html.ToString(), Encoding.UTF8);
            return path;
        }

        /// <summary>Writes the selected objects (all rows when the codebook does not export a selection) to ExportFileName.xml; the orders list is the only one that exports, each order whole, as the Exchange stand-in copies it.</summary>
        public string Export()
        {
            List<BaseBusinessObject> items = getSupportExportSelected() ? SelectedItems() : AllItems();
            string path = OutputPath(ExportFileName + ".xml");
            if (items.Count == 0) return path;
            OrdersTransfer.Export(dataCollection.BasicCollection.Core, items.ConvertAll(o => o.UniqueID), path);
            return path;
        }

        /// <summary>Reads ImportFileName.xml and saves each order with its rows, over the rows of the same UniqueID if there are some.</summary>
        public void Import()
        {
            string path = OutputPath(ImportFileName + ".xml");
            if (!File.Exists(path) || dataCollection == null || dataCollection.BasicCollection == null) return;
            OrdersTransfer.Import(dataCollection.BasicCollection.Core, path);
            RefreshGrid();
        }

        private List<BaseBusinessObject> AllItems()
        {
            List<BaseBusinessObject> items = new List<BaseBusinessObject>();
            for (int i = 0; dataCollection != null && i < dataCollection.Count; i++) items.Add(dataCollection[i]);
            return items;
        }
    }
}
