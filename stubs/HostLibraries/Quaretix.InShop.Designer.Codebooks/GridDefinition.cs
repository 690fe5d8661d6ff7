// Stand-in for the host's grid definition: the columns of a codebook read from its definition file, their order and widths kept in the settings store.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Quaretix.InShop.BusinessLayer;

namespace Quaretix.InShop.Designer.Codebooks
{
    /// <summary>
    /// Reads GridDefinitions/&lt;class name relative to the module's assembly&gt;.txt next to the module's assembly (its original place when shadow-copied)
    /// (the file of the nearest base class when the codebook has none). One column a line:
    /// name;header;width;property path (empty path: the codebook computes the value);filter constraint names (comma list, optional). '#' starts a comment.
    /// </summary>
    public class GridDefinition
    {
        private const string SECTION = "GridDefinition.";
        private readonly CodebookDataGrid grid;
        private BaseCodebook codebook;

        public GridDefinition(CodebookDataGrid grid)
        {
            this.grid = grid;
            Columns = new List<GridColumnDefinition>();
        }

        public List<GridColumnDefinition> Columns { get; private set; }

        public static string FindDefinitionFile(Type type)
        {
            for (Type t = type; t != null && t != typeof(BaseCodebook); t = t.BaseType)
            {
                string asmName = t.Assembly.GetName().Name;
                string name = t.FullName.StartsWith(asmName + ".") ? t.FullName.Substring(asmName.Length + 1) : t.FullName;
                string dir = Path.GetDirectoryName(new Uri(t.Assembly.CodeBase).LocalPath);
                string path = Path.Combine(Path.Combine(dir, "GridDefinitions"), name + ".txt");
                if (File.Exists(path)) return path;
            }
            return null;
        }

        internal void Load(BaseCodebook owner)
        {
            codebook = owner;
            Columns.Clear();
            grid.Columns.Clear();
            string path = FindDefinitionFile(owner.GetType());
            if (path == null) return;
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                string[] p = line.Split(';');
                int width;
                if (p.Length < 3 || !int.TryParse(p[2].Trim(), out width)) width = 100;
                AddColumn(p[0].Trim(), p.Length > 1 ? p[1].Trim() : p[0].Trim(), width, p.Length > 3 ? p[3].Trim() : string.Empty);
                if (p.Length > 4) Columns[Columns.Count - 1].Constraints = p[4].Trim().Split(',');
            }
        }

        /// <summary>Adds a column; codebooks of the host itself define their columns this way.</summary>
        public void AddColumn(string name, string header, int width, string propertyPath)
        {
            DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
            c.Name = name;
            c.HeaderText = header;
            c.Width = width;
            c.SortMode = DataGridViewColumnSortMode.Programmatic;
            grid.Columns.Add(c);
            Columns.Add(new GridColumnDefinition(c, propertyPath));
        }

        /// <summary>Restores the display order and widths saved by SaveDefinition.</summary>
        public void LoadSaved()
        {
            if (codebook == null || codebook.Infrastructure == null) return;
            SortedList<int, DataGridViewColumn> order = new SortedList<int, DataGridViewColumn>();
            foreach (GridColumnDefinition c in Columns)
            {
                object v = codebook.Infrastructure.FormPlacementManager.loadProperty(codebook, SECTION + codebook.GetType().Name, c.Name);
                if (v == null) continue;
                string[] p = v.ToString().Split(',');
                int index, width;
                if (p.Length == 2 && int.TryParse(p[0], out index) && int.TryParse(p[1], out width))
                {
                    if (index < grid.Columns.Count && !order.ContainsKey(index)) order.Add(index, c.Column);
                    c.Column.Width = width;
                }
            }
            // Placed from the first position on, so each column lands where it was saved.
            foreach (KeyValuePair<int, DataGridViewColumn> e in order) e.Value.DisplayIndex = e.Key;
        }

        public void SaveDefinition()
        {
            if (codebook == null || codebook.Infrastructure == null) return;
            foreach (GridColumnDefinition c in Columns)
                codebook.Infrastructure.FormPlacementManager.saveProperty(codebook, SECTION + codebook.GetType().Name, c.Name, c.DisplayIndex + "," + c.Column.Width);
        }
    }

    public class GridColumnDefinition
    {
        internal GridColumnDefinition(DataGridViewColumn column, string propertyPath)
        {
            Column = column;
            PropertyPath = propertyPath;
        }

        public DataGridViewColumn Column { get; private set; }
        public string PropertyPath { get; private set; }
        /// <summary>The names the host's filters know the column by (none: its name).</summary>
        public string[] Constraints { get; internal set; }
        public string Name { get { return Column.Name; } }
        public int DisplayIndex { get { return Column.DisplayIndex; } }

        /// <summary>The value of the property path on the item (dotted path), or null.</summary>
        public object GetValue(object item)
        {
            if (string.IsNullOrEmpty(PropertyPath)) return null;
            object v = item;
            foreach (string part in PropertyPath.Split('.'))
            {
                if (v == null) return null;
                PropertyInfo p = v.GetType().GetProperty(part, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (p != null) { v = p.GetValue(v, null); continue; }
                FieldInfo f = v.GetType().GetField(part, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (f == null) return null;
                v = f.GetValue(v);
            }
            return v;
        }
    }
}
