// Stand-in for the host's settings module page of order states: a modal grid of the built-in and custom states with their colours; OK saves them and tells the Orders module.
using System;
using System.Windows.Forms;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.Designer.Modules;
using Quaretix.InShop.Designer.Modules.Actions;

namespace Quaretix.InShop.Modules
{
  public class SettingsModule : ModuleMethodInvoker
  {
    public const string Name = "Settings";
    public static readonly Guid ID = new Guid("{7EFB0106-BCE1-4b41-B918-4DE4D9D6FAA0}");

    private readonly Quaretix.InShop.Designer.Modules.DesignerInfrastructure infrastructure;

    public SettingsModule(Quaretix.InShop.Designer.Modules.DesignerInfrastructure infrastructure)
    {
      this.infrastructure = infrastructure;
    }

    /// <summary>A row per state: code, built-in state, name, HTML colour; only custom rows (codes outside the built-in ones) keep their code, inner state and name.</summary>
    public void ContentTreeNodeSelected(ModuleSettingsItemsEnum item)
    {
      OrderStateMappings mappings = new OrderStateMappings(infrastructure.BusinessCore);
      mappings.Load(true);
      using (Form form = new Form { Text = item.ToString(), Width = 520, Height = 420, StartPosition = FormStartPosition.CenterParent })
      {
        DataGridView grid = new DataGridView { Dock = DockStyle.Fill, RowHeadersVisible = false };
        foreach (string column in new[] { "State", "InnerState", "Name", "Color" })
          grid.Columns.Add(column, column);
        foreach (EnumOrderState state in Enum.GetValues(typeof(EnumOrderState)))
          grid.Rows[grid.Rows.Add((short)state, (short)state, state.ToString(), Color((short)state))].Cells[0].ReadOnly = true;
        foreach (OrderStateMapping m in mappings)
          grid.Rows.Add(m.State, m.InnerState, m.Name, Color(m.State));
        Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
        form.Controls.Add(grid);
        form.Controls.Add(ok);
        form.AcceptButton = ok;
        if (form.ShowDialog() != DialogResult.OK)
          return;
        foreach (DataGridViewRow row in grid.Rows)
        {
          if (row.IsNewRow)
            continue;
          short state = Convert.ToInt16(row.Cells[0].Value);
          if (!Enum.IsDefined(typeof(EnumOrderState), state))
          {
            OrderStateMapping m = mappings.Find(x => x.State == state) ?? new OrderStateMapping { Core = infrastructure.BusinessCore, State = state };
            m.InnerState = Convert.ToInt16(row.Cells[1].Value);
            m.Name = Convert.ToString(row.Cells[2].Value);
            m.Save(false);
          }
          infrastructure.FormPlacementManager.saveProperty(null, "OrderStateColors", "ColorName_" + state, Convert.ToString(row.Cells[3].Value));
        }
      }
      infrastructure.InterModuleMethodInvoker.InvokeModuleMethod("Orders", "CustomOrderStatesChanged");
      infrastructure.InterModuleMethodInvoker.InvokeModuleMethod("Orders", "OrderStateColorChanged");
    }

    private string Color(short state)
    {
      return infrastructure.FormPlacementManager.loadProperty(null, "OrderStateColors", "ColorName_" + state) as string;
    }
  }
}
