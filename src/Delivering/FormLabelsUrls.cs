using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Quaretix.InShop.BusinessLayer.ParcelServices;
using Quaretix.InShop.Designer.Modules.Orders.dashoboardservices;

namespace Quaretix.InShop.Designer.Modules.Orders.Delivering
{
    /// <summary>
    /// Dialog se stitky vybranych baliku: jeden soubor stitku za dopravce, ktery lze vytisknout.
    /// It opens before the labels arrive; ParcelServicesConnector fills it through ShowLabelsUrls
    /// or ShowError.
    /// </summary>
    public partial class FormLabelsUrls : Form
    {
        private List<DeliveringParcel> _parcels;

        public FormLabelsUrls()
        {
            InitializeComponent();
            if (InstanceInfo.Infrastructure != null && InstanceInfo.Infrastructure.LanguageManager != null)
                InstanceInfo.Infrastructure.LanguageManager.LocalizeControl(this);
        }

        /// <summary>
        /// Parcels whose labels are requested; the printed ones are marked by their UniqueID.
        /// </summary>
        public List<DeliveringParcel> Parcels
        {
            set { _parcels = value; }
        }

        public event EventHandler<ParcelsPrintEventArgs> AfterPrint;

        public void ShowError(string message)
        {
            lblState.Text = message;
            lblState.ForeColor = System.Drawing.Color.Red;
        }

        public void ShowLabelsUrls(LabelsUrlForCarrier[] labelsUrls)
        {
            lvLabels.BeginUpdate();
            lvLabels.Items.Clear();
            if (labelsUrls != null)
            {
                foreach (LabelsUrlForCarrier labels in labelsUrls)
                {
                    ListViewItem item = new ListViewItem(labels.CarrierCode);
                    item.SubItems.Add(labels.ServiceCode);
                    item.SubItems.Add(labels.ParcelsCount.ToString());
                    item.Tag = labels;
                    item.Checked = true;
                    lvLabels.Items.Add(item);
                }
            }
            lvLabels.EndUpdate();

            lblState.Text = getText("msgLabelsReady", "Štítky jsou připraveny k tisku.");
            btnPrint.Enabled = lvLabels.Items.Count > 0;
        }

        private string getText(string key, string defValue)
        {
            if (InstanceInfo.Infrastructure != null && InstanceInfo.Infrastructure.LanguageManager != null)
                return InstanceInfo.Infrastructure.LanguageManager.GetString(this, key);
            else
                return defValue;
        }

        /// <summary>
        /// Prints the checked carriers' label files; the parcels of each file that went to the
        /// printer are marked as printed, then AfterPrint is raised once.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            bool printed = false;
            foreach (ListViewItem item in lvLabels.CheckedItems)
            {
                LabelsUrlForCarrier labels = (LabelsUrlForCarrier)item.Tag;
                if (ParcelServicesConnector.PrintLabels(labels.LabelsUrl))
                {
                    printed = true;
                    foreach (DeliveringParcel parcel in _parcels)
                    {
                        if (Array.IndexOf(labels.ParcelUIDs, parcel.UniqueID) >= 0)
                            parcel.MarkLabelPrint();
                    }
                }
            }

            if (printed && AfterPrint != null)
                AfterPrint(this, new ParcelsPrintEventArgs());

            Close();
        }
    }
}

// Namespace of the module's dialogs, imported by DeliveringParcelCodebook.cs.
namespace Quaretix.InShop.Designer.Modules.Orders.Dialogs
{
}
