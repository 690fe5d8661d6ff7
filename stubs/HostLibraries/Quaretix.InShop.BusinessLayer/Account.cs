// Stand-in for the host's business layer: a customer account with its subject (firm and addresses), one row of the designer's SQLite database.
using System.Xml.Serialization;

namespace Quaretix.InShop.BusinessLayer
{
  public class Account : BaseBusinessObject
  {
    public string Username { get; set; }
    public Subject Subject { get; set; }

    /// <summary>The account's orders.</summary>
    [XmlIgnore]
    public OrderCollection Orders
    {
      get
      {
        OrderCollection orders = new OrderCollection(Core, "AccountOrders");
        orders.SetCondition("Account", o => ((Order)o).OrderingAccountUID == UniqueID);
        return orders;
      }
    }

    public override string ToString()
    {
      return Username;
    }

    protected internal override void OnLoaded()
    {
      if (Subject == null) return;
      Subject.Account = this;
      foreach (Address a in new[] { Subject.ContactAddress, Subject.InvoiceAddress, Subject.DeliveryAddress })
        if (a != null) a.Core = Core;
    }
  }

  public class Firm
  {
    public string CompanyName { get; set; }
    public string CompanyID { get; set; }
    public string TaxID { get; set; }
  }

  /// <summary>The person or firm behind an account; kept in the account's row.</summary>
  public class Subject
  {
    [XmlIgnore] public Account Account { get; set; }
    public Firm Firm { get; set; }
    public Address ContactAddress { get; set; }
    public Address InvoiceAddress { get; set; }
    public Address DeliveryAddress { get; set; }

    /// <summary>int.MinValue when the subject has no invoice address.</summary>
    public int IDInvoiceAddress
    {
      get { return InvoiceAddress == null ? int.MinValue : 0; }
    }

    public int IDContactAddress
    {
      get { return ContactAddress == null ? int.MinValue : 0; }
    }

    public void Save(bool checkVersion)
    {
      Account.Save(checkVersion);
    }
  }
}
