// Stand-in for the host's business-layer enumerations (order, payment, delivery, EET and log states); each is defined once under its fullest set of names.
namespace Quaretix.InShop.BusinessLayer
{
  /// <summary>Built-in order states: positive, ascending, no gaps (custom states use codes above the last one).</summary>
  public enum EnumOrderState : short
  {
    ISSUED = 1,
    ACCEPTED = 2,
    PROCESSING = 3,
    CANCELLED = 4,
    NEW = 5,
    REJECTED = 6,
    WAITING = 7,
    FINISHED = 8,
    PARTIALLY_EXECUTED = 9,
    COLLECTED = 10,
    INVOICED = 11,
    SENDED = 12,
    SENDED_TO_BRANCH = 13
  }

  public enum EnumPaymentState : short
  {
    NotAtAll = 0,
    OnDelivery = 1,
    Issued = 2,
    Returned = 3,
    Done = 4,
    PaymentAccepted = 5,
    IssuedInPart = 6,
    MoneyReturned = 7,
    PaymentRevoked = 8
  }

  public enum EnumDeliveryState : short
  {
    DelayedDelivery = 0,
    PartlySended = 1,
    FullSended = 2,
    DeliveryForProducing = 3,
    Produced = 4,
    DeliveryAllocationWaitingForConfirmation = 5
  }

  public enum EetTransferRecordState
  {
    NotTransfered = 0,
    ResultReceived = 1,
    TransferFailed = 2
  }

  /// <summary>EET record modes; the record's Mode is an int compared with these.</summary>
  public static class EetMode
  {
    public const int Normal = 0;
  }

  public enum EnumDiscountType
  {
    OrderDiscount = 1,
    Coupon = 2,
    QuantityDiscount = 3
  }

  public enum EnumSaveState
  {
    Saved,
    Deleted
  }

  public enum EnumLogType
  {
    Basic,
    Admin
  }

  public enum EnumLogRecordType
  {
    Success,
    Cancel
  }

  public enum EnumLogSourceType
  {
    Admin,
    ModuleCode_Order_WebAdmin
  }
}
