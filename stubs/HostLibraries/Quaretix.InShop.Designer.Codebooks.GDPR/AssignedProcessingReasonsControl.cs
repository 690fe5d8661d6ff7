// Stand-in for the host's GDPR panel: the personal-data processing reasons of an object's data holders, shown as a list.
using System;
using System.Windows.Forms;

namespace Quaretix.InShop.Designer.Codebooks.GDPR
{
    using Quaretix.InShop.Designer.Modules;

    public class AssignedProcessingReasonsControl : UserControl
    {
        private readonly ListBox list = new ListBox();

        public AssignedProcessingReasonsControl()
        {
            list.Dock = DockStyle.Fill;
            Controls.Add(list);
        }

        public event EventHandler DataChanged;

        public DesignerInfrastructure Infrastructure { get; set; }
        public object AutoAssignSetting { get; set; }
        public bool AutoAssignSettingVisible { get; set; }
        public object MainPersonalDataHolder { get; set; }
        public object AuxPersonalDataHolder { get; set; }
        public object Owner { get; set; }
        public bool ReadOnly { get; set; }

        public void ShowData()
        {
            list.Items.Clear();
            if (MainPersonalDataHolder != null) list.Items.Add(MainPersonalDataHolder);
            if (AuxPersonalDataHolder != null) list.Items.Add(AuxPersonalDataHolder);
            list.Enabled = !ReadOnly;
        }
    }
}
