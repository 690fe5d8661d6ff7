// Stand-in for the host's business layer: EET (Czech e-sales registration) providers (rows of the designer's SQLite database) and the transfer records kept inside an order's row.
using System.Xml.Serialization;

namespace Quaretix.InShop.BusinessLayer
{
  public class EetProvider : BaseBusinessObject
  {
    public bool IsActive { get; set; }
    public string MainCurrencyUID { get; set; }

    public Currency MainCurrency
    {
      get { return Core.Get<Currency>(MainCurrencyUID); }
    }
  }

  public class EetProviderCollection : BusinessCollection<EetProvider>
  {
    public EetProviderCollection(BusinessCore core, string name) : base(core, name)
    {
    }

    public bool ActiveOnly
    {
      set { setBoolFilterConditionNullable("IsActive", value ? (bool?)true : null); }
    }
  }

  public class EetTransferRecord
  {
    [XmlIgnore] public BusinessCore Core { get; set; }
    public string EetProviderUID { get; set; }
    /// <summary>EetMode.Normal (0) or the simplified mode (1).</summary>
    public int Mode { get; set; }
    public bool IsTest { get; set; }
    public bool IsPostponed { get; set; }
    public EetTransferRecordState State { get; set; }
    public string TransferDocId { get; set; }
    public string FIK { get; set; }
    public string BKP { get; set; }
    public string PKP { get; set; }
    public string Errors { get; set; }
    public double PaidAmount { get; set; }
    public double OriginalAmount { get; set; }
    public string OriginalCurrency { get; set; }
    public double RateToMainCurrency { get; set; }

    public EetProvider EetProvider
    {
      get { return Core.Get<EetProvider>(EetProviderUID); }
    }
  }
}
