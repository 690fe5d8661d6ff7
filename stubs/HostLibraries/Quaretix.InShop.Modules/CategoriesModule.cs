// Stand-in for the host's Categories module: GetCategorySelect gives a dialog that picks one catalogue level from the level tree.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.Designer.GUI.Components;
using Quaretix.InShop.Designer.Modules.Actions;

namespace Quaretix.InShop.Modules
{
  public class CategoriesModule : ModuleMethodInvoker
  {
    public const string Name = "Categories";
    public static readonly Guid ID = new Guid("{C3A8E1F4-5B6D-4E27-9F10-8D2C7B4A6E93}");

    private readonly BusinessCore core;

    public CategoriesModule(BusinessCore core)
    {
      this.core = core;
    }

    public ICategorySelector GetCategorySelect()
    {
      return new CategorySelector(core);
    }

    private class CategorySelector : ICategorySelector
    {
      private readonly BusinessCore core;

      public CategorySelector(BusinessCore core)
      {
        this.core = core;
      }

      /// <summary>The levels indented by depth; null when cancelled.</summary>
      public Level ShowDialog(IWin32Window owner, Level current, object filter)
      {
        List<Level> levels = core.GetLevels();
        using (Form form = new Form { Text = "Categories", Width = 400, Height = 450, StartPosition = FormStartPosition.CenterParent })
        {
          ListBox list = new ListBox { Dock = DockStyle.Fill };
          foreach (Level level in levels)
            list.Items.Add(new string(' ', 4 * level.LevelDeep) + level.Name);
          if (current != null)
            list.SelectedIndex = levels.FindIndex(l => l.UniqueID == current.UniqueID);
          Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
          list.DoubleClick += (s, e) => form.DialogResult = DialogResult.OK;
          form.Controls.Add(list);
          form.Controls.Add(ok);
          form.AcceptButton = ok;
          if (form.ShowDialog(owner) != DialogResult.OK || list.SelectedIndex < 0)
            return null;
          return levels[list.SelectedIndex];
        }
      }
    }
  }
}
