/*
 * Defines private data holders nested in the order editor control. OrderData takes a snapshot of
 * an Order's addresses, states, dates and selected delivery and payment methods, and records
 * whether its shipping code was changed after construction. FinishPaymentData and
 * ReturnPaymentData only carry payment amounts and flags.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.BusinessLayer.Parameters.Orders;
using Quaretix.InShop.Extension;
using Quaretix.InShop.Extension.Interfaces;
using Quaretix.InShop.GUI.Components;
using Quaretix.InShop.GUI.Dialogs;
using Quaretix.LanguageManager;

namespace Quaretix.InShop.Designer.Modules.Orders
{
	public partial class OrdersCodebookEdit : UserControl, IMasterEditControl, IAcceptIntegratedModuleEditor
	{
		private class OrderData
		{
			public string UniqueID;
			public Address InvoiceAddress;
			public Address DeliveryAddress;
			public EnumOrderState OrderState;
			public DateTime ExecutedOn;
			public DateTime AcceptedOn;
			public int IDSelectedDeliveryMethod;
			public EnumDeliveryState DeliveryState;
			private string _ShippingCode;
			/// <summary>
			/// The setter sets ShippingCodeChanged only when the new value differs from the stored
			/// one, so assigning the same code leaves the flag untouched; nothing in this class
			/// resets the flag to false.
			/// </summary>
			public string ShippingCode
			{
				get { return _ShippingCode; }
				set
				{
					if (_ShippingCode != value)
					{
						ShippingCodeChanged = true;
						_ShippingCode = value;
					}
				}
			}
			public bool ShippingCodeChanged = false;

			public int IDSelectedPaymentMethod;
			public EnumPaymentState PaymentState;

			public OrderData(Order order)
			{
				this.UniqueID = order.UniqueID;
				if (order.InvoiceAddress != null)
				{
					// A present address is copied via CopyTo into a new Address rather than shared
					// by reference; a null address on the order stays null here.
					InvoiceAddress = new Address(InstanceInfo.Infrastructure.BusinessCore);
					order.InvoiceAddress.CopyTo(InvoiceAddress);
				}
				if (order.DeliveryAddress != null)
				{
					DeliveryAddress = new Address(InstanceInfo.Infrastructure.BusinessCore);
					order.DeliveryAddress.CopyTo(DeliveryAddress);
				}
				this.OrderState = (EnumOrderState)order.OrderState;
				this.ExecutedOn = order.ExecutedOn;
				this.AcceptedOn = order.AcceptedOn;
				// An order without a selected delivery or payment method keeps zeros and a null code here.
				this.IDSelectedDeliveryMethod = order.SelectedDeliveryMethod?.IDOrderDeliveryMethod ?? 0;
				this.DeliveryState = (EnumDeliveryState)(order.SelectedDeliveryMethod?.DeliveryState ?? 0);
				// Writing the backing field instead of the property keeps ShippingCodeChanged
				// false right after loading.
				this._ShippingCode = order.SelectedDeliveryMethod?.ShippingCode;
				this.IDSelectedPaymentMethod = order.SelectedPaymentMethod?.IDOrderPaymentMethod ?? 0;
				this.PaymentState = (EnumPaymentState)(order.SelectedPaymentMethod?.PaymentState ?? 0);
			}
		}

		private class FinishPaymentData
		{
			public double? PriceToCharge;
			public bool IncludingAdditionalPayments;
			public bool FinishedPaymentsIncluded;
		}

		private class ReturnPaymentData
		{
			public double PriceToReturn;
		}
	}
}
