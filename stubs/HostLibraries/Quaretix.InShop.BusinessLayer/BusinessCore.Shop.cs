// Stand-in for the host's business core: the look-ups the module makes on the shop's objects in the designer's SQLite database.
using System;
using System.Collections.Generic;

namespace Quaretix.InShop.BusinessLayer
{
  public partial class BusinessCore
  {
    /// <summary>Time of the last orders download (kept for the session).</summary>
    public DateTime DateLastOrdersDownloaded { get; set; }

    /// <summary>The designer database is a plain file.</summary>
    public bool IsDataEncrypted
    {
      get { return false; }
    }

    public PriceModule PriceModule
    {
      get { return new PriceModule(this); }
    }

    public OrderCollection GetOrders()
    {
      return new OrderCollection(this, "Orders");
    }

    public Order GetOrder(string uniqueID)
    {
      return Get<Order>(uniqueID);
    }

    public Order CreateNewOrder()
    {
      return new Order(this);
    }

    public Product GetProduct(string catalogueNumber)
    {
      return LoadAll<Product>().Find(p => p.CatalogueNumber == catalogueNumber);
    }

    public Currency GetCurrency(string uniqueID)
    {
      return Get<Currency>(uniqueID);
    }

    public Level GetLevelByExternalID(string externalID)
    {
      return LoadAll<Level>().Find(l => l.ExternalID == externalID);
    }

    public Level GetLevelRoot()
    {
      return LoadAll<Level>().Find(l => string.IsNullOrEmpty(l.ParentUID));
    }

    /// <summary>All catalogue levels in tree order (each level followed by its sublevels).</summary>
    public List<Level> GetLevels()
    {
      List<Level> all = LoadAll<Level>();
      List<Level> res = new List<Level>();
      AddLevels(all, res, null);
      return res;
    }

    private static void AddLevels(List<Level> all, List<Level> res, string parentUID)
    {
      foreach (Level l in all.FindAll(x => string.IsNullOrEmpty(parentUID) ? string.IsNullOrEmpty(x.ParentUID) : x.ParentUID == parentUID))
      {
        res.Add(l);
        AddLevels(all, res, l.UniqueID);
      }
    }

    public BusinessCollection<Product> GetProducts()
    {
      return new BusinessCollection<Product>(this, "Products");
    }

    public ManufacturerCollection GetManufacturers()
    {
      return new ManufacturerCollection(this, "Manufacturers");
    }
  }
}
