// Stand-in for the host's master edit form: a window hosting one IMasterEditControl with Save, Cancel, previous and next.
using System;
using System.Windows.Forms;
using Quaretix.InShop.BusinessLayer;

namespace Quaretix.InShop.Designer.Codebooks
{
    using Quaretix.InShop.Designer.Modules;

    public enum EditorModes { Update, Insert }

    public interface IMasterEditForm
    {
        void DataChanged();
        string HeaderText { set; }
        string TaskBarTextFormat { get; }
        void RefreshActualItem();
        void HideWarnings();
    }

    public class MasterEditForm : Form, IMasterEditForm
    {
        private readonly DesignerInfrastructure infrastructure;
        private readonly InterModuleMethodInvoker invoker;
        private readonly EditorModes editorMode;
        private readonly Panel clientPanel = new Panel();
        private readonly Label header = new Label();
        private readonly Button btnSave = new Button();
        private readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
        private UserControl clientUserControl;
        private IMasterEditControl editControl;
        private int index = -1;

        public MasterEditForm(string name, DesignerInfrastructure infrastructure, InterModuleMethodInvoker invoker, EditorModes editorMode)
        {
            Name = name;
            this.infrastructure = infrastructure;
            this.invoker = invoker;
            this.editorMode = editorMode;
            Size = new System.Drawing.Size(900, 650);
            StartPosition = FormStartPosition.CenterScreen;
            header.Dock = DockStyle.Top;
            header.Height = 24;
            clientPanel.Dock = DockStyle.Fill;
            Button btnCancel = new Button { Text = "Cancel" };
            Button btnNext = new Button { Text = ">" };
            Button btnPrev = new Button { Text = "<" };
            btnSave.Text = "Save";
            btnSave.Enabled = false;
            btnSave.Click += (s, e) => { if (Save()) Close(); };
            btnCancel.Click += (s, e) => Close();
            btnNext.Click += (s, e) => Step(1);
            btnPrev.Click += (s, e) => Step(-1);
            buttons.Controls.AddRange(new Control[] { btnCancel, btnSave, btnNext, btnPrev });
            Controls.Add(clientPanel);
            Controls.Add(buttons);
            Controls.Add(header);
            TaskBarTextFormat = "{0} - {1}";
        }

        public event EventHandler ItemSaved;

        public BaseCodebook Codebook { get; set; }
        public SortedCollection DataCollection { get; set; }
        public string TaskBarTextFormat { get; set; }
        public string HeaderText { set { header.Text = value; } }

        public int Index
        {
            get { return index; }
            set
            {
                index = value;
                if (editControl == null || !SetItem()) return;
                editControl.IndexChanged();
                ShowTitle();
            }
        }

        public object ActualPrimaryKey
        {
            get { return editControl == null || editControl.ActualItem == null ? null : (object)editControl.ActualItem.PrimaryKey; }
        }

        public UserControl ClientUserControl
        {
            get { return clientUserControl; }
            set
            {
                clientUserControl = value;
                editControl = (IMasterEditControl)value;
                editControl.Infrastructure = infrastructure;
                editControl.Invoker = invoker;
                editControl.EditorMode = editorMode;
                editControl.MasterEditForm = this;
                // The form opens large enough for the editor as designed, within the screen.
                System.Drawing.Rectangle area = Screen.GetWorkingArea(this);
                ClientSize = new System.Drawing.Size(Math.Max(ClientSize.Width, value.Width), Math.Max(ClientSize.Height, value.Height + header.Height + buttons.Height));
                Size = new System.Drawing.Size(Math.Min(Width, area.Width), Math.Min(Height, area.Height));
                value.Dock = DockStyle.Fill;
                clientPanel.Controls.Clear();
                clientPanel.Controls.Add(value);
                if (editorMode == EditorModes.Insert) editControl.ActualItem = editControl.CreateNewItem();
                else SetItem();
                ShowItem();
            }
        }

        internal void EditItem(BaseBusinessObject item)
        {
            editControl.ActualItem = item;
            ShowItem();
        }

        private bool SetItem()
        {
            if (DataCollection == null || index < 0 || index >= DataCollection.Count) return false;
            editControl.ActualItem = editControl.OnActualItemChanging(DataCollection[index]) ?? DataCollection[index];
            return true;
        }

        /// <summary>First show of the item: the control builds its GUI, then loads the item.</summary>
        private void ShowItem()
        {
            editControl.UpdateGUI();
            editControl.IndexChanged();
            ShowTitle();
        }

        private void ShowTitle()
        {
            btnSave.Enabled = false;
            Text = editControl.CurrentWindowText;
        }

        /// <summary>Saves the changes; the control asks first, a No drops them (the item is read again).</summary>
        private bool Save()
        {
            if (!editControl.UpdateObject(true, true)) return false;
            if (editControl.IsDataChanged) editControl.ActualItem.Refresh();
            else if (ItemSaved != null) ItemSaved(this, EventArgs.Empty);
            return true;
        }

        private void Step(int step)
        {
            if (editControl.IsDataChanged && !Save()) return;
            if (DataCollection != null && index + step >= 0 && index + step < DataCollection.Count) Index = index + step;
        }

        public void DataChanged()
        {
            btnSave.Enabled = true;
        }

        public void RefreshActualItem()
        {
            if (editControl.ActualItem != null) editControl.ActualItem.Refresh();
            editControl.IndexChanged();
            ShowTitle();
        }

        public void HideWarnings() { }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            editControl.BeforeMasterFormClosing();
            editControl.MasterFormClosing();
            base.OnFormClosing(e);
        }
    }
}
