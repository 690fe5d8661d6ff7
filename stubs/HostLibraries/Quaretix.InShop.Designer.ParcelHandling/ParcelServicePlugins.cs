// Stand-in for the parcel service's plug-ins of the host: the list of a carrier's service types and the editor of a parcel's options.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Quaretix.InShop.BusinessLayer.ParcelServices;
using Quaretix.InShop.DesignerInfrastructure.Controls;

namespace Quaretix.InShop.Designer.ParcelHandling
{
    /// <summary>Lists of the carrier given as context ("servicetypes").</summary>
    public class ServiceTypesProvider : IListProvider<ICodeNameDescription>, IEditingControlFactory<IListProvider<ICodeNameDescription>>
    {
        public IListProvider<ICodeNameDescription> GetControl(object context, Modules.DesignerInfrastructure infrastructure)
        {
            return this;
        }

        public IEnumerable<ICodeNameDescription> GetList(string listName, string key, object context, Modules.DesignerInfrastructure infrastructure)
        {
            ParcelServiceCarrier carrier = context as ParcelServiceCarrier;
            if (listName != "servicetypes" || carrier == null || carrier.Code != key)
                return null;
            return carrier.ServiceTypes.ConvertAll(t => (ICodeNameDescription)t);
        }
    }

    /// <summary>The options as "name=value" lines of a text box.</summary>
    public class ParcelOptionsControl : TextBox, IOptionsEditControl
    {
        public event EventHandler OnDataChanged;

        public ParcelOptionsControl()
        {
            Multiline = true;
            Width = 300;
            Height = 80;
            TextChanged += (s, e) => OnDataChanged?.Invoke(this, e);
        }

        public Dictionary<string, string> Options
        {
            get
            {
                Dictionary<string, string> options = new Dictionary<string, string>();
                foreach (string line in Lines)
                    if (line.Contains("="))
                        options[line.Substring(0, line.IndexOf('=')).Trim()] = line.Substring(line.IndexOf('=') + 1).Trim();
                return options;
            }
            set
            {
                List<string> lines = new List<string>();
                foreach (KeyValuePair<string, string> option in value)
                    lines.Add(option.Key + "=" + option.Value);
                Lines = lines.ToArray();
            }
        }
    }

    public class ParcelOptionsFactory : IEditingControlFactory<IOptionsEditControl>
    {
        public IOptionsEditControl GetControl(object context, Modules.DesignerInfrastructure infrastructure)
        {
            return new ParcelOptionsControl();
        }
    }
}
