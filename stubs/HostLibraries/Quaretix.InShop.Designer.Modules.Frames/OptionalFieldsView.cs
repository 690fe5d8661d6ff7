// Stand-in for the host's read-only view of an order's optional fields: a two-column list (name, value).
using System.Windows.Forms;
using Quaretix.InShop.BusinessLayer;

namespace Quaretix.InShop.Designer.Modules.Frames
{
  public class OptionalFieldsView : UserControl
  {
    private readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };

    public OptionalFieldsView(DesignerInfrastructure infrastructure)
    {
      list.Columns.Add("Name", 150);
      list.Columns.Add("Value", 250);
      Controls.Add(list);
    }

    public void ShowOrderOptionalFields(Order order)
    {
      list.Items.Clear();
      foreach (OrderOptionalField f in order.OrderOptionalFields)
        list.Items.Add(new ListViewItem(new string[] { f.Name, f.Value }));
    }
  }
}
