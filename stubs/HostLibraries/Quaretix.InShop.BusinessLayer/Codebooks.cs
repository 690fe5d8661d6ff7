// Stand-in for the host's business layer: the shop's code lists (currencies, countries, payment and delivery methods, discount types, auction providers), each a row of the designer's SQLite database.
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Quaretix.InShop.BusinessLayer
{
  public class Currency : BaseBusinessObject
  {
    public string Code { get; set; }
    public string Symbol { get; set; }
    public int DecimalPlaces { get; set; }
    public bool IsDefault { get; set; }

    public string FormatPrice(double price)
    {
      return price.ToString("N" + DecimalPlaces) + " " + Symbol;
    }
  }

  public class CountryLangAttrs
  {
    public string Name { get; set; }
  }

  /// <summary>ISObject.TextID holds the country code.</summary>
  public class Country : BaseBusinessObject
  {
    public CountryLangAttrs DefaultLangAttrs { get; set; }

    public string Name
    {
      get { return DefaultLangAttrs == null ? null : DefaultLangAttrs.Name; }
    }
  }

  public class PaymentAttribute
  {
    public string Name { get; set; }
    public string Value { get; set; }
  }

  public class PaymentMethod : BaseBusinessObject
  {
    public bool IsOnline { get; set; }
    public bool FinishSupported { get; set; }
    public bool RevocationSupported { get; set; }
    public List<PaymentAttribute> Attributes { get; set; } = new List<PaymentAttribute>();

    /// <summary>The attribute's value, or an empty string when the method has none of that name.</summary>
    public string GetPaymentAttribute(string name)
    {
      PaymentAttribute a = Attributes.Find(x => x.Name == name);
      return a == null ? string.Empty : a.Value;
    }

    public bool IsFinishSupported()
    {
      return FinishSupported;
    }

    public bool IsRevocationSupported()
    {
      return RevocationSupported;
    }
  }

  public class DeliveryMethod : BaseBusinessObject
  {
    public string Name { get; set; }
  }

  public class DiscountType : BaseBusinessObject
  {
    public int IDDiscountType { get; set; }
    public string Description { get; set; }
  }

  public class DiscountTypeCollection : BusinessCollection<DiscountType>
  {
    public DiscountTypeCollection(BusinessCore core, string name) : base(core, name)
    {
    }
  }

  public class AuctionProvider : BaseBusinessObject
  {
    public string Name { get; set; }
  }

  /// <summary>Prices of the shop: its discount types and default currency.</summary>
  public class PriceModule
  {
    private BusinessCore core;

    public PriceModule(BusinessCore core)
    {
      this.core = core;
    }

    public DiscountTypeCollection DiscountTypes
    {
      get { return new DiscountTypeCollection(core, "DiscountTypes"); }
    }

    public Currency DefaultCurrency
    {
      get { return core.LoadAll<Currency>().Find(c => c.IsDefault); }
    }
  }
}
