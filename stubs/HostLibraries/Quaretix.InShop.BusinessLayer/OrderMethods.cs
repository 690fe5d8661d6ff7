// Stand-in for the host's business layer: an order's payments and delivery methods, each a row of the designer's SQLite database linked to the order by OrderUID.
using System;
using System.Collections;
using System.Xml.Serialization;

namespace Quaretix.InShop.BusinessLayer
{
  public class OrderPaymentMethod : BaseBusinessObject
  {
    public string OrderUID { get; set; }
    public string PaymentMethodUID { get; set; }
    public string NameForMerch { get; set; }
    public bool AdditionalPayment { get; set; }
    public short PaymentState { get; set; }
    public DateTime PaymentAddedOn { get; set; }
    public DateTime PaymentIssuedOn { get; set; }
    public DateTime PaymentAcceptedOn { get; set; }
    public string VarSymbol { get; set; } = string.Empty;
    public double Fee { get; set; }
    public double FeeWithVAT { get; set; }
    /// <summary>Percent; int.MinValue when not set.</summary>
    public int VATRate { get; set; } = int.MinValue;
    /// <summary>Amount asked for; PaidAmount is what the customer paid.</summary>
    public double Amount { get; set; }
    public double PaidAmount { get; set; }
    public bool IsAccepted { get; set; }
    /// <summary>An online payment that is blocked (authorised) but not captured yet.</summary>
    public bool IsPaymentAcceptedButNotFinished { get; set; }
    public bool Refused { get; set; }
    public ObjectLogCollection ObjectLog { get; set; } = new ObjectLogCollection();

    public int IDOrderPaymentMethod
    {
      get { return PrimaryKey; }
    }

    public PaymentMethod PaymentMethod
    {
      get { return Core.Get<PaymentMethod>(PaymentMethodUID); }
    }

    public bool IsOnlinePayment
    {
      get { return PaymentMethod != null && PaymentMethod.IsOnline; }
    }

    public LogHolder LogHolder
    {
      get { return new LogHolder(ObjectLog); }
    }

    /// <summary>The log is part of the payment's row, so it always exists.</summary>
    public void EnsureLogHolder()
    {
    }

    public IEnumerable AvalaiblePaymentStates()
    {
      return Enum.GetValues(typeof(EnumPaymentState));
    }
  }

  public class OrderDeliveryMethod : BaseBusinessObject
  {
    public string OrderUID { get; set; }
    public string DeliveryMethodUID { get; set; }
    public string NameForMerch { get; set; }
    public string IDDeliveryPoint { get; set; }
    public string DeliveryPointName { get; set; }
    public string ShippingCode { get; set; }
    public short DeliveryState { get; set; }
    public bool OriginallyConfirmedByCustomer { get; set; }
    public double SumPrice { get; set; }
    public double SumPriceWithVAT { get; set; }
    public double PostagePrice { get; set; }
    public double PostagePriceWithVAT { get; set; }
    public double PackingPrice { get; set; }
    public double PackingPriceWithVAT { get; set; }
    /// <summary>Percent; int.MinValue when not set.</summary>
    public double PostageVATRate { get; set; } = int.MinValue;
    public double PackingVATRate { get; set; } = int.MinValue;
    /// <summary>JSON array of the packed parcels (the packing library's layout).</summary>
    public string PackagesInfo { get; set; }

    public int IDOrderDeliveryMethod
    {
      get { return PrimaryKey; }
    }

    public DeliveryMethod DeliveryMethod
    {
      get { return Core.Get<DeliveryMethod>(DeliveryMethodUID); }
    }

    public int IDDeliveryMethod
    {
      get { return DeliveryMethod == null ? int.MinValue : DeliveryMethod.PrimaryKey; }
    }

    public IEnumerable AvalaibleDeliveryStates()
    {
      return Enum.GetValues(typeof(EnumDeliveryState));
    }
  }

  public class OrderPaymentMethodCollection : BusinessCollection<OrderPaymentMethod>
  {
    public OrderPaymentMethodCollection(BusinessCore core, Order order) : base(core, "OrderPaymentMethods")
    {
      SetCondition("OrderUID", o => ((OrderPaymentMethod)o).OrderUID == order.UniqueID);
    }
  }

  public class OrderDeliveryMethodCollection : BusinessCollection<OrderDeliveryMethod>
  {
    public OrderDeliveryMethodCollection(BusinessCore core, Order order) : base(core, "OrderDeliveryMethods")
    {
      SetCondition("OrderUID", o => ((OrderDeliveryMethod)o).OrderUID == order.UniqueID);
    }

    public OrderDeliveryMethod GetFirstOriginallyConfirmed()
    {
      return Find(d => d.OriginallyConfirmedByCustomer);
    }
  }
}
