// Stand-in for the host's folder layout: the user's data folder and the temporary folder.
using System.IO;

namespace Quaretix.InShop.Designer.Modules
{
  public class DesignerPaths
  {
    public string LocalUser { get; set; } = Path.GetTempPath();
    public string Temp { get; set; } = Path.GetTempPath();
  }
}
