// Stand-in for the host's standard codebook commands: refresh, edit, new and delete on the toolbar and the grid's context menu.
using System;
using System.Drawing;
using System.Windows.Forms;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.Designer.GUI.Dialogs;

namespace Quaretix.InShop.Designer.Codebooks
{
    public partial class BaseCodebook
    {
        /// <summary>Toolbar: [0] Refresh, [1] Edit, [2] New, [3] Delete, [4] separator, [5] sync drop-down.</summary>
        private void CreateStandardToolbar()
        {
            toolStrip.Items.Add(new ToolStripButton(getText("Refresh", "Refresh"), Glyph(Color.SeaGreen, "R"), (s, e) => RefreshGrid()));
            toolStrip.Items.Add(new ToolStripButton(getText("Edit", "Edit"), Glyph(Color.SteelBlue, "E"), (s, e) => EditCurrent()));
            toolStrip.Items.Add(new ToolStripButton(getText("New", "New"), Glyph(Color.DarkOrange, "+"), (s, e) => NewItem()));
            toolStrip.Items.Add(new ToolStripButton(getText("Delete", "Delete"), Glyph(Color.Firebrick, "x"), (s, e) => DeleteSelected()));
            toolStrip.Items.Add(new ToolStripSeparator());
            syncDropDown.Image = Glyph(Color.MediumPurple, "S");
            toolStrip.Items.Add(syncDropDown);
        }

        /// <summary>Context menu: [0] Edit, [1] Refresh, [2] separator, [3] Export, [4] separator, [5] New, [6] Delete.</summary>
        private void CreateStandardContextMenu()
        {
            ContextMenuStrip.Items.Clear();
            ContextMenuStrip.Items.Add(getText("Edit", "Edit"), toolStrip.Items[1].Image, (s, e) => EditCurrent());
            ContextMenuStrip.Items.Add(getText("Refresh", "Refresh"), toolStrip.Items[0].Image, (s, e) => RefreshGrid());
            ContextMenuStrip.Items.Add(new ToolStripSeparator());
            ContextMenuStrip.Items.Add(getText("Export", "Export"), null, (s, e) => Export()).Visible = !string.IsNullOrEmpty(ExportFileName);
            ContextMenuStrip.Items.Add(new ToolStripSeparator());
            ContextMenuStrip.Items.Add(getText("New", "New"), toolStrip.Items[2].Image, (s, e) => NewItem()).Enabled = SupportAdd();
            ContextMenuStrip.Items.Add(getText("Delete", "Delete"), toolStrip.Items[3].Image, (s, e) => DeleteSelected()).Enabled = SupportDelete();
        }

        private readonly ToolStripLabel pageLabel = new ToolStripLabel { Name = "pageLabel" };

        /// <summary>Previous / next page buttons and the page label under the grid, for a codebook that supports paging.</summary>
        private void CreatePager()
        {
            ToolStrip pager = new ToolStrip { Name = "pager", Dock = DockStyle.Bottom, GripStyle = ToolStripGripStyle.Hidden };
            pager.Items.Add(new ToolStripButton("<", null, (s, e) => GoToPage(PageIndex - 1)) { Name = "pagePrevious" });
            pager.Items.Add(pageLabel);
            pager.Items.Add(new ToolStripButton(">", null, (s, e) => GoToPage(PageIndex + 1)) { Name = "pageNext" });
            split.Panel1.Controls.Add(pager);
            UpdatePager();
        }

        private int PageCount()
        {
            int count = dataCollection == null ? 0 : dataCollection.VirtualPaging ? dataCollection.FullCount : dataCollection.Count;
            return Math.Max(1, (count + PageSize - 1) / PageSize);
        }

        private void GoToPage(int index)
        {
            if (index < 0 || index >= PageCount()) return;
            PageIndex = index;
            DoPrepareData(true);
        }

        private void UpdatePager()
        {
            pageLabel.Text = (PageIndex + 1) + " / " + PageCount();
        }

        private void UpdateStandardCommands()
        {
            toolStrip.Items[2].Visible = SupportAdd();
            toolStrip.Items[3].Visible = SupportDelete();
        }

        private void EditCurrent()
        {
            if (grid.CurrentRow != null) EditItem(grid.CurrentRow.Index);
        }

        private void NewItem()
        {
            if (!SupportAdd()) return;
            MasterEditForm form = GetMasterEditFormForEdit(EditorModes.Insert, -1);
            if (form == null) return;
            form.FormClosed += (s, e) => RefreshGrid();
            form.Show(this);
        }

        private void DeleteSelected()
        {
            if (!SupportDelete() || grid.SelectedRows.Count == 0) return;
            if (StandardHTMLDialog.Show(getText("Delete", "Delete"), getText("DeleteQuestion", "Delete the selected items?"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            foreach (BaseBusinessObject o in SelectedItems())
            {
                if (!CanDeleteItem(o)) continue;
                try
                {
                    o.Delete();
                    AfterChangeObjectProcess(o.PrimaryKey, EnumSaveState.Deleted, o.GetType(), null);
                }
                catch (Exception ex)
                {
                    if (!CatchDeleteException(o, ex)) throw;
                }
            }
            RefreshGrid();
        }

        private static Bitmap Glyph(Color color, string letter)
        {
            Bitmap b = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(b))
            using (Brush br = new SolidBrush(color))
            using (Font f = new Font(FontFamily.GenericSansSerif, 8f, FontStyle.Bold))
            {
                g.FillEllipse(br, 1, 1, 14, 14);
                TextRenderer.DrawText(g, letter, f, new Rectangle(0, 0, 16, 16), Color.White, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            return b;
        }
    }
}
