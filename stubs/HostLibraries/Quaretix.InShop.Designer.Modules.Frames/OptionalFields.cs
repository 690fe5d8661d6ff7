// Stand-in for the host's editor of an order's optional fields: a grid whose Value column writes back into the order.
using System;
using System.Windows.Forms;
using Quaretix.InShop.BusinessLayer;

namespace Quaretix.InShop.Designer.Modules.Frames
{
  public class OptionalFields : UserControl
  {
    private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false };
    private Order order;

    public event EventHandler OnChanged;

    public OptionalFields(DesignerInfrastructure infrastructure)
    {
      grid.Columns.Add("Name", "Name");
      grid.Columns.Add("Value", "Value");
      grid.Columns[0].ReadOnly = true;
      grid.CellValueChanged += grid_CellValueChanged;
      Controls.Add(grid);
    }

    public bool ReadOnly
    {
      set { grid.Columns[1].ReadOnly = value; }
    }

    public Order Order
    {
      set
      {
        order = null;
        grid.Rows.Clear();
        foreach (OrderOptionalField f in value.OrderOptionalFields)
          grid.Rows[grid.Rows.Add(f.Name, f.Value)].Tag = f;
        order = value;
      }
    }

    private void grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
      if (order == null || e.RowIndex < 0)
        return;
      OrderOptionalField field = (OrderOptionalField)grid.Rows[e.RowIndex].Tag;
      field.Value = Convert.ToString(grid[e.ColumnIndex, e.RowIndex].Value);
      if (OnChanged != null)
        OnChanged(this, EventArgs.Empty);
    }
  }
}
