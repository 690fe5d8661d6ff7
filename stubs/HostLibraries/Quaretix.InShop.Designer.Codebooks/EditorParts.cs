// Stand-in for the host's editor helpers: object history list, integration of other modules' editor tabs, a message form with custom content.
using System;
using System.Windows.Forms;
using Quaretix.InShop.BusinessLayer;

namespace Quaretix.InShop.Designer.Codebooks
{
    using Quaretix.InShop.Designer.Modules;

    /// <summary>Lists the records of an object's change log, one row each.</summary>
    public class ObjectLogControl : UserControl
    {
        private readonly ListView list = new ListView();
        private ObjectLogCollection objectLog;

        public ObjectLogControl()
        {
            list.Dock = DockStyle.Fill;
            list.View = View.Details;
            list.FullRowSelect = true;
            list.Columns.Add("Time", 120);
            list.Columns.Add("Name", 140);
            list.Columns.Add("Value", 120);
            list.Columns.Add("Message", 300);
            Controls.Add(list);
        }

        public DesignerInfrastructure Infrastructure { get; set; }

        public ObjectLogCollection ObjectLog
        {
            get { return objectLog; }
            set
            {
                objectLog = value;
                list.Items.Clear();
                if (value == null) return;
                foreach (ObjectLogRecord r in value)
                    list.Items.Add(new ListViewItem(new string[] { r.CreatedOn.ToString("g"), r.Name, r.Value, r.Message }));
            }
        }
    }

    /// <summary>Adds to an editor the tabs other modules register for the edited type; the stand-in host has no such modules.</summary>
    public class ModulesIntegrator
    {
        public ModulesIntegrator(IAcceptIntegratedModuleEditor editor, DesignerInfrastructure infrastructure)
        {
        }

        public void AddEditorTabs(TabControl tabControl, Type businessObjectType, string context) { }

        public void UpdateGUI(bool readOnly) { }
    }

    /// <summary>A message form showing the controls added to it.</summary>
    public class MSMultiChoice : Form
    {
        private readonly Panel content = new Panel();

        public MSMultiChoice(DesignerInfrastructure infrastructure, string caption)
        {
            Size = new System.Drawing.Size(500, 160);
            StartPosition = FormStartPosition.CenterParent;
            Label l = new Label { Text = caption, Dock = DockStyle.Top, Height = 40 };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            ok.Click += (s, e) => Close();
            content.Dock = DockStyle.Fill;
            Controls.Add(content);
            Controls.Add(l);
            Controls.Add(ok);
        }

        public bool DoTheSameForAllVisibility { get; set; }

        public void AddControl(Control control)
        {
            content.Controls.Add(control);
        }
    }

    public class DataSyncEventArgs : EventArgs
    {
        public bool All { get; set; }
        public Quaretix.InShop.DataExchange.EnumExchangeMethod ExchangeMethod { get; set; }
        public string SyncType { get; set; }
    }
}
