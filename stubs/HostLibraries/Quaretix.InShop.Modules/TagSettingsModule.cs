// Stand-in for the host's settings module form of one settings tag: a modal grid of the tag's key/value settings, kept in SQLConfig.
using System;
using System.Windows.Forms;
using Quaretix.InShop.Designer.Modules;
using Quaretix.InShop.Designer.Modules.Actions;

namespace Quaretix.InShop.Modules
{
  public class TagSettingsModule : ModuleMethodInvoker
  {
    public const string Name = "TagSettings";
    public static readonly Guid ID = new Guid("{44F601FF-0086-4025-BF10-96305F1D8D6F}");

    private readonly SQLConfig config;

    public TagSettingsModule(SQLConfig config)
    {
      this.config = config;
    }

    /// <summary>The settings of the tag are the SQLConfig values of section "Tags.&lt;TAG&gt;" (tags in capitals); OK stores the edited ones.</summary>
    public void ShowTagControlForm(string tag, object owner, string title)
    {
      string section = "Tags." + tag.ToUpperInvariant();
      using (Form form = new Form { Text = title, Width = 500, Height = 350, StartPosition = FormStartPosition.CenterParent })
      {
        DataGridView grid = new DataGridView { Dock = DockStyle.Fill, RowHeadersVisible = false };
        grid.Columns.Add("Key", "Key");
        grid.Columns.Add("Value", "Value");
        foreach (string key in config.ReadKeys(section))
          grid.Rows.Add(key, config.ReadString(section, key));
        Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
        form.Controls.Add(grid);
        form.Controls.Add(ok);
        form.AcceptButton = ok;
        if (form.ShowDialog(owner as IWin32Window) != DialogResult.OK)
          return;
        foreach (DataGridViewRow row in grid.Rows)
          if (!row.IsNewRow && row.Cells[0].Value != null)
            config.WriteValue(section, row.Cells[0].Value.ToString(), row.Cells[1].Value);
        config.ApplyChanges();
      }
    }
  }
}
