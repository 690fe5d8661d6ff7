// Stand-in for the host's business layer: an order, one row of the designer's SQLite table ISObject plus its row in table [Order]; addresses, discounts, logs and EET records live inside its row, payments, deliveries and products are rows of their own linked by OrderUID.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Mono.Data.Sqlite;
using Quaretix.InShop.BusinessLayer.ParcelServices;

namespace Quaretix.InShop.BusinessLayer
{
  public class Order : BaseBusinessObject
  {
    public enum EnumOrderedProductsMode
    {
      NormalVersion
    }

    private short loadedState;
    private short innerStateFor = short.MinValue;
    private short innerState;
    private Currency currency;
    private Account account;
    private OrderPaymentMethodCollection payments;
    private OrderDeliveryMethodCollection deliveries;
    private OrderedProductCollection products;
    private DeliveringParcelCollection parcels, lastParcels;

    public Order()
    {
    }

    public Order(BusinessCore core) : base(core)
    {
    }

    /// <summary>Reads the order with that id.</summary>
    public Order(BusinessCore core, int id) : base(core)
    {
      ISObject.ID = id;
      Refresh();
    }

    public string DocumentNumber { get; set; }
    public string DocumentNumberAsVS { get; set; }
    public DateTime CreatedOn { get; set; }
    public DateTime AcceptedOn { get; set; }
    public DateTime ExecutedOn { get; set; }
    public DateTime DateStateChanged { get; set; }
    /// <summary>Built-in (EnumOrderState) or custom state code (see OrderStateMappings).</summary>
    public short OrderState { get; set; }
    public bool CancelRequested { get; set; }
    public bool Accounted { get; set; }
    public bool PreOrder { get; set; }
    public bool VATFree { get; set; }
    public string VATInfo { get; set; }
    public bool IsChangedByMerchant { get; set; }
    public bool HasContractWithdrawal { get; set; }
    public bool HasComplaints { get; set; }
    public bool HasOtherUserRequests { get; set; }
    public bool HasElectronicGoods { get; set; }
    public string Comment { get; set; } = string.Empty;
    public string AuctionProviderUID { get; set; }
    public string IDAuctionTransaction { get; set; }
    public string CurrencyUID { get; set; }
    public string OrderingAccountUID { get; set; }
    public string VATCountryUID { get; set; }
    public Address DeliveryAddress { get; set; }
    public Address InvoiceAddress { get; set; }
    public ContractWithdrawal ContractWithdrawal { get; set; }
    public double MerchantPrice { get; set; }
    public double MerchantPriceWithVAT { get; set; }
    public double MerchantPriceAndPayment { get; set; }
    public double MerchantPriceAndPaymentWithVAT { get; set; }
    public double CustomerPrice { get; set; }
    public double CustomerPriceWithVAT { get; set; }
    public double CustomerPriceAndPayment { get; set; }
    public double CustomerPriceAndPaymentWithVAT { get; set; }
    public double TotalExtraPay { get; set; }
    public double TotalExtraPayWithVat { get; set; }
    public double SettlingExtraPay { get; set; }
    public double SettlingExtraPayWithVat { get; set; }
    public double AuthorExtraPay { get; set; }
    public double AuthorExtraPayWithVat { get; set; }
    public double UserExtraPay1 { get; set; }
    public double UserExtraPayWithVat1 { get; set; }
    public double UserExtraPay2 { get; set; }
    public double UserExtraPayWithVat2 { get; set; }
    public double UserExtraPay3 { get; set; }
    public double UserExtraPayWithVat3 { get; set; }
    public List<OrderAppliedDiscount> AppliedDiscounts { get; set; } = new List<OrderAppliedDiscount>();
    public List<OrderOptionalField> OrderOptionalFields { get; set; } = new List<OrderOptionalField>();
    public List<EetTransferRecord> EETTransferRecords { get; set; } = new List<EetTransferRecord>();
    public ObjectLogCollection StateChangeLog { get; set; } = new ObjectLogCollection();
    public ObjectLogCollection PaymentStateChangeLog { get; set; } = new ObjectLogCollection();
    public ObjectLogCollection ContentChangeLog { get; set; } = new ObjectLogCollection();

    [XmlIgnore] public EnumOrderedProductsMode OrderedProductsMode { get; set; }

    public int IDOrder
    {
      get { return PrimaryKey; }
    }

    /// <summary>True while the order has not been saved yet.</summary>
    public bool IsInserted
    {
      get { return PrimaryKey == 0; }
    }

    /// <summary>The built-in state behind OrderState (itself for built-in codes, the mapping's for custom ones).</summary>
    public short InnerOrderState
    {
      get
      {
        if (innerStateFor != OrderState)
        {
          innerState = Core == null ? OrderState : new OrderStateMappings(Core).GetInnerState(OrderState);
          innerStateFor = OrderState;
        }
        return innerState;
      }
    }

    [XmlIgnore]
    public Currency Currency
    {
      get
      {
        if (currency == null || currency.UniqueID != CurrencyUID) currency = Core.Get<Currency>(CurrencyUID);
        return currency;
      }
      set
      {
        currency = value;
        CurrencyUID = value == null ? null : value.UniqueID;
      }
    }

    public Account OrderingAccount
    {
      get
      {
        if (account == null || account.UniqueID != OrderingAccountUID) account = Core.Get<Account>(OrderingAccountUID);
        return account;
      }
    }

    /// <summary>Filter constraints of the orders list (OrdersCodebook's ISObjectSelect controls).</summary>
    public string HasDeliveryUID
    {
      get { return SelectedDeliveryMethod == null ? null : SelectedDeliveryMethod.DeliveryMethodUID; }
    }

    public string HasPaymentUID
    {
      get { return SelectedPaymentMethod == null ? null : SelectedPaymentMethod.PaymentMethodUID; }
    }

    public string TargetCountryUID
    {
      get { return DeliveryAddress == null ? null : DeliveryAddress.CountryUID; }
    }

    /// <summary>GDPR: the customer whose personal data the order holds.</summary>
    public Account PersonalDataHolder
    {
      get { return OrderingAccount; }
    }

    /// <summary>GDPR: the recipient named in the delivery address.</summary>
    public Address AuxPersonalDataHolder
    {
      get { return DeliveryAddress; }
    }

    public Country VATCountry
    {
      get { return Core.Get<Country>(VATCountryUID); }
    }

    public AuctionProvider AuctionProvider
    {
      get { return Core.Get<AuctionProvider>(AuctionProviderUID); }
    }

    /// <summary>Id of the auction provider row, 0 when the order came from no auction.</summary>
    public int IDAuctionProvider
    {
      get { return string.IsNullOrEmpty(AuctionProviderUID) || AuctionProvider == null ? 0 : AuctionProvider.PrimaryKey; }
    }

    /// <summary>int.MinValue when the order has no invoice address of its own.</summary>
    public int IDInvoiceAddress
    {
      get { return InvoiceAddress == null ? int.MinValue : 0; }
    }

    [XmlIgnore]
    public OrderPaymentMethodCollection OrderPaymentMethods
    {
      get { return payments ?? (payments = new OrderPaymentMethodCollection(Core, this)); }
    }

    [XmlIgnore]
    public OrderDeliveryMethodCollection OrderDeliveryMethods
    {
      get { return deliveries ?? (deliveries = new OrderDeliveryMethodCollection(Core, this)); }
    }

    [XmlIgnore]
    public OrderedProductCollection OrderedProducts
    {
      get { return products ?? (products = new OrderedProductCollection(Core, this)); }
    }

    /// <summary>The base payment (the one that is not an additional payment).</summary>
    public OrderPaymentMethod SelectedPaymentMethod
    {
      get { return OrderPaymentMethods.Find(p => !p.AdditionalPayment); }
    }

    [XmlIgnore]
    public List<OrderPaymentMethod> AdditionalPayments
    {
      get { return OrderPaymentMethods.FindAll(p => p.AdditionalPayment); }
    }

    /// <summary>The shipping code of the selected delivery method.</summary>
    public string ShippingCode
    {
      get { return SelectedDeliveryMethod == null ? null : SelectedDeliveryMethod.ShippingCode; }
    }

    /// <summary>The last delivery method of the order (a merchant's change adds a newer one).</summary>
    public OrderDeliveryMethod SelectedDeliveryMethod
    {
      get { return OrderDeliveryMethods.Count == 0 ? null : OrderDeliveryMethods[OrderDeliveryMethods.Count - 1]; }
    }

    [XmlIgnore]
    public DeliveringParcelCollection DeliveringParcels
    {
      get { return parcels ?? (parcels = new DeliveringParcelCollection(Core, this, false)); }
    }

    [XmlIgnore]
    public DeliveringParcelCollection LastDeliveringParcels
    {
      get { return lastParcels ?? (lastParcels = new DeliveringParcelCollection(Core, this, true)); }
    }

    public void RefreshDeliveringParcels()
    {
      parcels = lastParcels = null;
    }

    public EetTransferRecord LastEETTransferRecord
    {
      get { return EETTransferRecords.Count == 0 ? null : EETTransferRecords[EETTransferRecords.Count - 1]; }
    }

    [XmlIgnore]
    public ObjectLogCollection AllChangeLog
    {
      get { return new ObjectLogCollection(StateChangeLog, PaymentStateChangeLog, ContentChangeLog); }
    }

    public int AdditionalPaymentsCount
    {
      get { return AdditionalPayments.Count; }
    }

    public bool IsPaymentAccepted
    {
      get { return SelectedPaymentMethod != null && SelectedPaymentMethod.IsAccepted; }
    }

    public bool IsAnyAdditionalPaymentAccepted
    {
      get { return AdditionalPayments.Exists(p => p.IsAccepted); }
    }

    public bool IsAllAdditionalPaymentAccepted
    {
      get { return AdditionalPayments.TrueForAll(p => p.IsAccepted); }
    }

    public double AdditionalPaymentsPaidSum
    {
      get { return SumAdditional(p => p.IsAccepted, true); }
    }

    public double AdditionalPaymentsUnpaidSum
    {
      get { return SumAdditional(p => !p.IsAccepted && !p.Refused, false); }
    }

    public double AdditionalPaymentsPaidUnfinishedSum
    {
      get { return SumAdditional(p => p.IsPaymentAcceptedButNotFinished, true); }
    }

    public double AdditionalPaymentsPaidAndFinishedSum
    {
      get { return SumAdditional(p => p.IsAccepted && !p.IsPaymentAcceptedButNotFinished, true); }
    }

    private double SumAdditional(Predicate<OrderPaymentMethod> match, bool paid)
    {
      double sum = 0;
      foreach (OrderPaymentMethod p in AdditionalPayments.FindAll(match)) sum += paid ? p.PaidAmount : p.Amount;
      return sum;
    }

    /// <summary>Possible next built-in states: every built-in state but the current inner one.</summary>
    public EnumOrderState[] AvalaibleOrderStates()
    {
      List<EnumOrderState> res = new List<EnumOrderState>((EnumOrderState[])Enum.GetValues(typeof(EnumOrderState)));
      res.Remove((EnumOrderState)InnerOrderState);
      return res.ToArray();
    }

    /// <summary>The object is always read whole, so nothing has to be loaded before a change.</summary>
    public void PrepareForUpdate()
    {
    }

    /// <summary>Defaults of a new order.</summary>
    public void PrefillValues()
    {
      CreatedOn = DateTime.Now;
      OrderState = (short)EnumOrderState.NEW;
      Currency = Core.PriceModule.DefaultCurrency;
    }

    public EnumSaveState GetTotalSaveState()
    {
      return EnumSaveState.Saved;
    }

    public void LogUpdatedAddress(string field, Address oldAddress, string language)
    {
      Address now = (Address)GetValue(field);
      if (oldAddress != null && !oldAddress.Equals(now))
        ContentChangeLog.Add(new ObjectLogRecord(field, now == null ? null : now.GetFormatAddress(Address.FormatAddressType.InOneLine),
          oldAddress.GetFormatAddress(Address.FormatAddressType.InOneLine)));
    }

    public void LogUpdatedShippingCode(string oldShippingCode)
    {
      if (oldShippingCode != ShippingCode)
        ContentChangeLog.Add(new ObjectLogRecord("ShippingCode", ShippingCode, oldShippingCode));
    }

    /// <summary>A changed state is logged and stamped before the row is written; the payment and delivery rows read with it are written after it.</summary>
    public override void Save(bool checkVersion)
    {
      if (OrderState != loadedState)
      {
        DateStateChanged = DateTime.Now;
        StateChangeLog.Add(new ObjectLogRecord("OrderState", OrderState.ToString(), loadedState.ToString()));
      }
      base.Save(checkVersion);
      loadedState = OrderState;
      foreach (BaseBusinessObject method in new BaseBusinessCollection[] { payments, deliveries }.Where(c => c != null).SelectMany(c => c.Cast<BaseBusinessObject>()))
        method.Save(checkVersion);
    }

    public override void Refresh()
    {
      base.Refresh();
      payments = null;
      deliveries = null;
      products = null;
      RefreshDeliveringParcels();
    }

    protected internal override void OnLoaded()
    {
      loadedState = OrderState;
      foreach (Address a in new[] { DeliveryAddress, InvoiceAddress })
        if (a != null) a.Core = Core;
      foreach (EetTransferRecord r in EETTransferRecords) r.Core = Core;
    }

    protected internal override void OnSaved(SqliteConnection connection)
    {
      Core.Command(connection, "insert or replace into [Order] (intIDISObject, datCreatedOn, strDocumentNumber) values (@i, @d, @n)",
        "@i", PrimaryKey, "@d", CreatedOn, "@n", DocumentNumber).ExecuteNonQuery();
    }
  }

  public class ContractWithdrawal
  {
    public string UniqueID { get; set; }
    public int IDServerPrimaryKey { get; set; }
    public DateTime CreatedOn { get; set; }
  }

  public class OrderOptionalField
  {
    public string Name { get; set; }
    public string Value { get; set; }
  }

  public class OrderAppliedDiscount
  {
    public string Label { get; set; }
    public string Code { get; set; }
    public int DiscountType { get; set; }
    /// <summary>Percent; int.MinValue for an absolute discount.</summary>
    public double RelativeDiscount { get; set; } = int.MinValue;
    public double DiscountValue { get; set; }
    public double DiscountValueWithVat { get; set; }
    public bool Cancelled { get; set; }
  }

  /// <summary>The orders of the shop; OrderStates keeps only the orders whose state is selected.</summary>
  public class OrderCollection : BusinessCollection<Order>
  {
    public OrderCollection(BusinessCore core, string name) : base(core, name)
    {
    }

    /// <summary>Flags indexed by state code; null or none set means every state.</summary>
    public bool[] OrderStates
    {
      set
      {
        bool[] states = value;
        SetCondition("OrderStates", states == null || Array.IndexOf(states, true) < 0 ? null :
          (Predicate<BaseBusinessObject>)(o => { short s = ((Order)o).OrderState; return s >= 0 && s < states.Length && states[s]; }));
      }
    }
  }
}
