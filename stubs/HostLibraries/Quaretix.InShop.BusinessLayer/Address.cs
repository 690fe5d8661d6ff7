// Stand-in for the host's business layer: a postal address, kept inside the row of the order or account it belongs to.
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Quaretix.InShop.BusinessLayer
{
  public class Address : BaseBusinessObject
  {
    public enum FormatAddressType
    {
      Street,
      City,
      AddressName,
      InOneLine,
      MultiLine,
      TwoLines
    }

    public Address()
    {
    }

    public Address(BusinessCore core) : base(core)
    {
    }

    public string FirmName { get; set; }
    public string CompanyID { get; set; }
    public string TaxID { get; set; }
    public string PreAcademic { get; set; }
    public string FirstName { get; set; }
    public string Surname { get; set; }
    public string PostAcademic { get; set; }
    public string Street { get; set; }
    public string Street2 { get; set; }
    public string StreetNo { get; set; }
    public string StreetNo2 { get; set; }
    public string City { get; set; }
    public string ZipCode { get; set; }
    public string State { get; set; }
    public string Email { get; set; }
    public string Phone { get; set; }
    public string Fax { get; set; }
    public string CountryUID { get; set; }

    [XmlIgnore]
    public Country Country
    {
      get { return Core == null ? null : Core.Get<Country>(CountryUID); }
      set { CountryUID = value == null ? null : value.UniqueID; }
    }

    public string GetFormatAddress(FormatAddressType type)
    {
      string name = Join(" ", PreAcademic, FirstName, Surname, PostAcademic);
      string street = Join(" ", Street, Join("/", StreetNo, StreetNo2));
      string city = Join(" ", ZipCode, City);
      Country country = Country;
      switch (type)
      {
        case FormatAddressType.Street: return street;
        case FormatAddressType.City: return city;
        case FormatAddressType.AddressName: return Join(", ", FirmName, name);
        case FormatAddressType.InOneLine: return Join(", ", FirmName, name, street, Street2, city);
        case FormatAddressType.TwoLines: return Join("\r\n", Join(", ", FirmName, name), Join(", ", street, city));
        default: return Join("\r\n", FirmName, name, street, Street2, city, State, country == null ? null : country.Name);
      }
    }

    private static string Join(string separator, params string[] parts)
    {
      return string.Join(separator, new List<string>(parts).FindAll(p => !string.IsNullOrWhiteSpace(p)).ConvertAll(p => p.Trim()));
    }

    /// <summary>Copies the address data into target.</summary>
    public void CopyTo(Address target)
    {
      foreach (var p in typeof(Address).GetProperties())
        if (p.CanWrite && p.DeclaringType == typeof(Address) && !p.IsDefined(typeof(XmlIgnoreAttribute), false))
          p.SetValue(target, p.GetValue(this, null), null);
    }

    public override bool Equals(object obj)
    {
      Address a = obj as Address;
      if (a == null) return false;
      foreach (var p in typeof(Address).GetProperties())
        if (p.CanWrite && p.DeclaringType == typeof(Address) && !p.IsDefined(typeof(XmlIgnoreAttribute), false) && !Equals(Value(p.GetValue(this, null)), Value(p.GetValue(a, null))))
          return false;
      return true;
    }

    /// <summary>An empty text is the same as none.</summary>
    private static object Value(object o)
    {
      return "".Equals(o) ? null : o;
    }

    public override string ToString()
    {
      return GetFormatAddress(FormatAddressType.InOneLine);
    }

    public override int GetHashCode()
    {
      return GetFormatAddress(FormatAddressType.InOneLine).GetHashCode();
    }
  }
}
