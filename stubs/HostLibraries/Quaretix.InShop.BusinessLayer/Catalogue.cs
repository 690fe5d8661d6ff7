// Stand-in for the host's business layer: catalogue levels, manufacturers and products, rows of the designer's SQLite database.
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Quaretix.InShop.BusinessLayer
{
  public class Level : BaseBusinessObject
  {
    public string Name { get; set; }
    public string ExternalID { get; set; }
    public string ParentUID { get; set; }

    public int IDLevel
    {
      get { return PrimaryKey; }
    }

    /// <summary>0 for the root level.</summary>
    public int LevelDeep
    {
      get
      {
        Level parent = Core.Get<Level>(ParentUID);
        return parent == null ? 0 : parent.LevelDeep + 1;
      }
    }
  }

  public class Manufacturer : BaseBusinessObject
  {
    public string Name { get; set; }
  }

  public class ManufacturerCollection : BusinessCollection<Manufacturer>
  {
    public ManufacturerCollection(BusinessCore core, string name) : base(core, name)
    {
    }
  }

  public class Product : BaseBusinessObject
  {
    public string Name { get; set; }
    public string CatalogueNumber { get; set; }
    /// <summary>2 = configurable (assembled) product.</summary>
    public int Type { get; set; }
    public string ManufacturerUID { get; set; }
    public double PiecePrice { get; set; }
    public double PiecePriceWithVAT { get; set; }
    public List<string> LevelUIDs { get; set; } = new List<string>();
    /// <summary>Configuration of an assembled product (Type 2): its component groups and selectable properties.</summary>
    public List<ProductComponentGroup> ComponentGroups { get; set; } = new List<ProductComponentGroup>();
    public List<ProductPropertySelection> PropertySelections { get; set; } = new List<ProductPropertySelection>();

    [XmlIgnore]
    public List<Level> ProductLevels
    {
      get { return LevelUIDs.ConvertAll(uid => Core.Get<Level>(uid)); }
    }
  }

  public class ProductComponent
  {
    public int IDComponent { get; set; }
    public string ProductUID { get; set; }
    public double Amount { get; set; }
    public bool IsDefault { get; set; }
  }

  public class ProductComponentGroup
  {
    public int IDComponentGroup { get; set; }
    public string Name { get; set; }
    public bool Required { get; set; }
    public bool CanChooseMoreParts { get; set; }
    public bool CanChooseDifferentAmountThanDefault { get; set; }
    public double DefaultAmount { get; set; }
    public List<ProductComponent> Components { get; set; } = new List<ProductComponent>();
  }

  /// <summary>A property the customer chooses; PropertyType is LOGICAL, NUMBER, STRING or VALUELIST (Values lists the choices).</summary>
  public class ProductPropertySelection
  {
    public int IDProperty { get; set; }
    public string PropertyName { get; set; }
    public string PropertyType { get; set; }
    public bool Required { get; set; }
    public string DefaultValue { get; set; }
    public List<string> Values { get; set; } = new List<string>();
  }
}
