// Stand-in for the host's business layer: an ordered product (row of the designer's SQLite database linked to its order by OrderUID) with its product data, decided properties and components kept inside the row.
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Quaretix.InShop.BusinessLayer
{
  /// <summary>A property value chosen for the product; Value holds "true"/"false" for a logical property.</summary>
  public class DecidedProductProperty
  {
    public string PropertyNameForMerch { get; set; }
    public string PropertyNameForCust { get; set; }
    public string Value { get; set; }
    public bool IsLogical { get; set; }

    public object ValueForMerch
    {
      get { return IsLogical ? (object)(Value == "true") : Value ?? string.Empty; }
    }
  }

  /// <summary>The product data of an ordered product or of one of its components.</summary>
  public class OrderedProductBase
  {
    public string ProductUID { get; set; }
    public string ProductNameForMerch { get; set; }
    public string CatalogueNumber { get; set; }
    public string MeasurementUnit { get; set; }
    public double Pieces { get; set; }
    public double PiecePrice { get; set; }
    public double PiecePriceWithVAT { get; set; }
    public double AllPiecesPrice { get; set; }
    public double AllPiecesPriceWithVAT { get; set; }
    /// <summary>Percent; int.MinValue when not set.</summary>
    public int VATRateValue { get; set; } = int.MinValue;
    public List<DecidedProductProperty> DecidedProductProperties { get; set; } = new List<DecidedProductProperty>();
  }

  public class ComponentOfOrderedProduct
  {
    [XmlIgnore] public BusinessCore Core { get; set; }
    public int IDComponentGroup { get; set; }
    public string ComponentGroupNameForMerch { get; set; }
    public OrderedProductBase OrderedProductBase { get; set; }

    public int IDProduct
    {
      get { return ProductID(Core, OrderedProductBase.ProductUID); }
    }

    internal static int ProductID(BusinessCore core, string productUID)
    {
      Product p = core.Get<Product>(productUID);
      return p == null ? 0 : p.PrimaryKey;
    }
  }

  public class OrderedProduct : BaseBusinessObject
  {
    public string OrderUID { get; set; }
    public OrderedProductBase OrderedProductBase { get; set; } = new OrderedProductBase();
    public double CustomerPieces { get; set; }
    /// <summary>Pieces before the merchant changed the order.</summary>
    public double OriginalPieces { get; set; }
    public string EAN { get; set; }
    public string ProductNo { get; set; }
    public string UserField1 { get; set; }
    public string UserField2 { get; set; }
    public string UserField3 { get; set; }
    public bool BuyedForPoints { get; set; }
    public double PriceInPoints { get; set; }
    public bool AsGift { get; set; }
    public bool Cancelled { get; set; }
    public bool WasInOriginalOrder { get; set; } = true;
    public List<ComponentOfOrderedProduct> ComponentOfOrderedProducts { get; set; } = new List<ComponentOfOrderedProduct>();

    public int IDProduct
    {
      get { return ComponentOfOrderedProduct.ProductID(Core, OrderedProductBase.ProductUID); }
    }

    public string NameForMerch { get { return OrderedProductBase.ProductNameForMerch; } }
    public string CatalogueNumber { get { return OrderedProductBase.CatalogueNumber; } }
    public double Pieces { get { return OrderedProductBase.Pieces; } }
    public double PiecePrice { get { return OrderedProductBase.PiecePrice; } }
    public double PiecePriceWithVAT { get { return OrderedProductBase.PiecePriceWithVAT; } }
    public double AllPiecesPrice { get { return OrderedProductBase.AllPiecesPrice; } }
    public double AllPiecesPriceWithVAT { get { return OrderedProductBase.AllPiecesPriceWithVAT; } }
    public int VATRateValue { get { return OrderedProductBase.VATRateValue; } }

    protected internal override void OnLoaded()
    {
      foreach (ComponentOfOrderedProduct c in ComponentOfOrderedProducts) c.Core = Core;
    }
  }

  public class OrderedProductCollection : BusinessCollection<OrderedProduct>
  {
    public OrderedProductCollection(BusinessCore core, Order order) : base(core, "OrderedProducts")
    {
      SetCondition("OrderUID", o => ((OrderedProduct)o).OrderUID == order.UniqueID);
    }
  }
}
