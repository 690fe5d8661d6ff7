/*
 * Builds an HTML table of an order's products, components, properties and discounts and shows it
 * in the embedded browser, and handles the edit control's UI events for that order. The two
 * ShowOrderedProducts paths, one for the business-layer Order and one for the web-admin OrderJS,
 * run the same pipeline. They create the cached renderer once, work out the optional columns,
 * write the header, product rows and discounts, then push the renderer's HTML into
 * wbOrderedProducts. The ShowProducts flag is raised for the length of a render, and the
 * Navigating handler reads it to tell document loads apart from link clicks. The event handlers
 * write control values into ActualItemObject, stamp execution and payment timestamps the first
 * time a state is reached, and then call DataChanged and UpdateGUIData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.DatabaseLayer;
using Quaretix.InShop.LayoutModule;
using Quaretix.InShop.SharedUtils;
using Quaretix.InShop.Modules;
using Quaretix.InShop.ParcelPreview;
using System.Linq;
using Quaretix.InShop.CacheManager;
using Quaretix.InShop.Designer.Modules.Orders.OrderChanges;
using Quaretix.InShop.SharedUtils.Protocol;
using System.Collections;
using Quaretix.InShop.Designer.Codebooks;
using Quaretix.InShop.ServiceCommon.Messages.Orders;
using static Quaretix.InShop.Designer.Modules.Orders.Orders;

namespace Quaretix.InShop.Designer.Modules.Orders
{
	public partial class OrdersCodebookEdit : System.Windows.Forms.UserControl, IMasterEditControl, IAcceptIntegratedModuleEditor
	{
		#region METHODS

		/// <summary>
		/// Renders the business-layer order. The column lists must be computed before AddHeader,
		/// because the header and every product row use the same dynamic column order. Errors are
		/// logged rather than rethrown, so a failed render leaves the previous browser content in
		/// place.
		/// </summary>
		private void ShowOrderedProducts(Quaretix.InShop.BusinessLayer.Order order)
		{
			// Raised so that navigations caused by loading the new document are not followed as
			// agend: or dosearch link clicks in wbOrderedProducts_Navigating; the finally block
			// always lowers it again.
			ShowProducts = true;
			try
			{
				EnsureRenderer();
				List<DynamicParametersEnum> dynamicParamtersToShow = GetDynamicParametersToShow(order.OrderedProducts);
				List<string> dynamicParamtersHeaderText = GetDynamicHeaderParameters(order.OrderedProducts, dynamicParamtersToShow);
				_renderer.BeginRender();
				_renderer.AddHeader(_infrastructure.LanguageManager.GetString(1136), _infrastructure.LanguageManager.GetString(1137), _infrastructure.LanguageManager.GetString(1138), _infrastructure.LanguageManager.GetString(1139), _infrastructure.LanguageManager.GetString(1140), _infrastructure.LanguageManager.GetString(1141), _infrastructure.LanguageManager.GetString(1142), _infrastructure.LanguageManager.GetString(1143), dynamicParamtersToShow, dynamicParamtersHeaderText);
				renderOrderedProducts(order, dynamicParamtersToShow);
				renderAppliedDiscounts(order);
				_renderer.EndRender();
				wbOrderedProducts.DocumentText = _renderer.InnerHTML;
				InstanceInfo.Infrastructure.WriteDebug("OrdersCodebookEdit ShowOrderedProducts finished");
			}
			catch (Exception exc)
			{
				ProtocolSender.Instance.LogException(exc, _infrastructure);
			}
			finally
			{
				ShowProducts = false;
			}
		}

		/// <summary>
		/// Renders an OrderJS from the order-changes flow. It does nothing when the control is
		/// being disposed or no order is loaded, because ActualItemObject supplies the currency for
		/// the discount rows.
		/// </summary>
		private void ShowOrderedProducts(Quaretix.InShop.Designer.Modules.Orders.webadmin.OrderJS order)
		{
			if (!this.Disposing && !this.IsDisposed && ActualItemObject != null)
			{
				ShowProducts = true;
				try
				{
					EnsureRenderer();
					List<DynamicParametersEnum> dynamicParamtersToShow = GetDynamicParametersToShow(order.basicParams.orderedItems);
					List<string> dynamicParamtersHeaderText = GetDynamicHeaderParameters(order.basicParams.orderedItems, dynamicParamtersToShow);
					_renderer.BeginRender();
					_renderer.AddHeader(_infrastructure.LanguageManager.GetString(1136), _infrastructure.LanguageManager.GetString(1137), _infrastructure.LanguageManager.GetString(1138), _infrastructure.LanguageManager.GetString(1139), _infrastructure.LanguageManager.GetString(1140), _infrastructure.LanguageManager.GetString(1141), _infrastructure.LanguageManager.GetString(1142), _infrastructure.LanguageManager.GetString(1143), dynamicParamtersToShow, dynamicParamtersHeaderText);
					renderOrderedProducts(order, dynamicParamtersToShow);
					// Discounts take the currency from the loaded order, not from the OrderJS.
					renderAppliedDiscounts(ActualItemObject.Currency, order);
					_renderer.EndRender();

					// Because of frame navigating
					if (wbOrderedProducts.Document == null)
					{
						wbOrderedProducts.DocumentText = _renderer.InnerHTML;
					}
					else
					{
						// When a document already exists, it is cleared and rewritten in place
						// instead of being replaced through DocumentText.
						wbOrderedProducts.Navigate("about:blank");
						wbOrderedProducts.Document.OpenNew(false);
						wbOrderedProducts.Document.Write(_renderer.InnerHTML);
						wbOrderedProducts.Refresh();
					}

					InstanceInfo.Infrastructure.WriteDebug("OrdersCodebookEdit ShowOrderedProducts finished");
				}
				catch (Exception exc)
				{
					ProtocolSender.Instance.LogException(exc, _infrastructure);
				}
				finally
				{
					ShowProducts = false;
				}
			}
		}

		/// <summary>
		/// Creates the renderer lazily and configures its link script once. Later changes to
		/// _productDetailLinkOnWeb have no effect until _renderer is reset to null.
		/// </summary>
		private void EnsureRenderer()
		{
			if (_renderer == null)
			{
				_renderer = new OrderedProductsHTMLRenderer();
				if (_productDetailLinkOnWeb)
				{
					// The section name is built from the warehouse index, e.g. index 2 gives
					// "Shop.Connection.2". If that section is missing, Script is never set.
					string shopConnectionSection = @"Shop.Connection." + InstanceInfo.Infrastructure.WarehouseIndex.ToString();
					if (InstanceInfo.Infrastructure.ConfigManager.SectionExists(shopConnectionSection))
					{
						_renderer.Script = InstanceInfo.Infrastructure.ConfigManager.ReadValue(shopConnectionSection, @"WWWAddress");
						// The product search URL is built from the configured web address and ends
						// with the catalogue-number query parameter, so the renderer can append
						// the number.
						_renderer.Script = @"http://" + _renderer.Script + @"/inshop/scripts/shop.aspx?action=dosearch&productcataloguenumber=";
					}
				}
				else
				{
					// An internal agend: link with a {CATALOGUENUMBER} placeholder. Clicking it is
					// routed to ContentPanel by the Navigating handler.
					_renderer.Script = "agend:products:starttempfilters;searchitem:{CATALOGUENUMBER};openitem:";
				}
			}
		}

		/// <summary>
		/// Writes one product row per ordered product, followed by its chosen properties and then
		/// its components grouped by component group, each component followed by its own
		/// properties.
		/// </summary>
		private void renderOrderedProducts(Quaretix.InShop.BusinessLayer.Order order, List<DynamicParametersEnum> dynamicParamtersToShow)
		{
			for (int i = 0; i < order.OrderedProducts.Count; i++)
			{
				OrderedProduct orderedProduct = order.OrderedProducts[i];
				List<string> dynamicParameters = GetDynamicParameters(orderedProduct, dynamicParamtersToShow);
				string vatRateValue = @"%";
				string originalPieces = string.Empty;
				string uid = string.Empty;
				// The unique ID is passed only when order changing is enabled, so row edit links
				// are only produced in that mode.
				if (CHANGEORDER_ENABLED)
				{
					uid = orderedProduct.UniqueID;
				}
				// Int32.MinValue means no VAT rate, and the cell then shows just "%". A rate of 21
				// shows as "21%".
				if (orderedProduct.VATRateValue != Int32.MinValue)
				{
					vatRateValue = String.Format("{0}%", orderedProduct.VATRateValue);
				}
				// The original quantity is shown only when it is positive. For example, 3 with
				// unit "pcs" gives "3 pcs"; zero or less leaves the cell empty.
				if (orderedProduct.CustomerPieces > 0)
				{
					originalPieces = string.Format("{0} {1}", orderedProduct.CustomerPieces, orderedProduct.OrderedProductBase.MeasurementUnit);
				}
				this._renderer.AddProduct(
					uid
					, orderedProduct.IDProduct
					, orderedProduct.NameForMerch
					, orderedProduct.CatalogueNumber
					, String.Format("{0} {1}", orderedProduct.Pieces, orderedProduct.OrderedProductBase.MeasurementUnit)
					, originalPieces
					, order.Currency.FormatPrice(orderedProduct.PiecePrice)
					, order.Currency.FormatPrice(orderedProduct.PiecePriceWithVAT)
					, vatRateValue
					, order.Currency.FormatPrice(orderedProduct.AllPiecesPrice)
					, order.Currency.FormatPrice(orderedProduct.AllPiecesPriceWithVAT)
					, orderedProduct.BuyedForPoints
					, orderedProduct.PriceInPoints
					, orderedProduct.AsGift
					, dynamicParamtersToShow
					, dynamicParameters
					, orderedProduct.Cancelled
					, !orderedProduct.WasInOriginalOrder
					, true);
				// Boolean property values are shown as localized yes/no style strings; any other
				// value uses ToString. The property label falls back to the customer-facing name
				// when the merchant name is empty.
				for (int j = 0; j < orderedProduct.OrderedProductBase.DecidedProductProperties.Count; j++)
				{
					string value = string.Empty;
					object objValue = orderedProduct.OrderedProductBase.DecidedProductProperties[j].ValueForMerch;
					if (objValue.GetType() == typeof(bool))
						value = ((bool)objValue) ? _infrastructure.LanguageManager.GetString(1325) : _infrastructure.LanguageManager.GetString(1326);
					else
						value = objValue.ToString();
					string text = string.IsNullOrEmpty(orderedProduct.OrderedProductBase.DecidedProductProperties[j].PropertyNameForMerch) ? orderedProduct.OrderedProductBase.DecidedProductProperties[j].PropertyNameForCust : orderedProduct.OrderedProductBase.DecidedProductProperties[j].PropertyNameForMerch;
					_renderer.AddProperty(text, value, false);
				}
				if (orderedProduct.ComponentOfOrderedProducts.Count > 0)
				{
					// Groups component indexes by IDComponentGroup. For group ids [5,7,5] this
					// gives 5→[0,2] and 7→[1], so components 0 and 2 appear together under one
					// group header. Group order follows Hashtable key enumeration, not the order
					// in which groups first appear.
					Hashtable hashByGroupIds = new Hashtable();
					for (int j = 0; j < orderedProduct.ComponentOfOrderedProducts.Count; j++)
					{
						List<int> indexesForGroup = (List<int>)hashByGroupIds[orderedProduct.ComponentOfOrderedProducts[j].IDComponentGroup];
						if (indexesForGroup == null)
						{
							indexesForGroup = new List<int>();
							hashByGroupIds.Add(orderedProduct.ComponentOfOrderedProducts[j].IDComponentGroup, indexesForGroup);
						}
						indexesForGroup.Add(j);
					}
					foreach (int idGroup in hashByGroupIds.Keys)
					{
						// The group header takes its name from the first component in that group.
						ComponentOfOrderedProduct component = orderedProduct.ComponentOfOrderedProducts[((List<int>)hashByGroupIds[idGroup])[0]];
						_renderer.AddComponentGroup(component.ComponentGroupNameForMerch);
						List<int> indexes = (List<int>)hashByGroupIds[idGroup];
						for (int j = 0; j < indexes.Count; j++)
						{
							component = orderedProduct.ComponentOfOrderedProducts[indexes[j]];
							// The component quantity uses the parent product's measurement unit,
							// not the component's own unit.
							_renderer.AddComponent(component.IDProduct
								, component.OrderedProductBase.ProductNameForMerch
								, component.OrderedProductBase.CatalogueNumber
								, String.Format("{0} {1}", component.OrderedProductBase.Pieces, orderedProduct.OrderedProductBase.MeasurementUnit)
								, order.Currency.FormatPrice(component.OrderedProductBase.PiecePrice)
								, order.Currency.FormatPrice(component.OrderedProductBase.PiecePriceWithVAT)
								, String.Format("{0}%", component.OrderedProductBase.VATRateValue)
								, order.Currency.FormatPrice(component.OrderedProductBase.AllPiecesPrice)
								, order.Currency.FormatPrice(component.OrderedProductBase.AllPiecesPriceWithVAT));
							for (int l = 0; l < component.OrderedProductBase.DecidedProductProperties.Count; l++)
							{
								string value = string.Empty;
								object objValue = component.OrderedProductBase.DecidedProductProperties[l].ValueForMerch;
								if (objValue.GetType() == typeof(bool))
									value = ((bool)objValue) ? _infrastructure.LanguageManager.GetString(1325) : _infrastructure.LanguageManager.GetString(1326);
								else
									value = objValue.ToString();
								// Component properties use only the merchant name and pass true,
								// which marks them as component-level properties for the renderer.
								_renderer.AddProperty(component.OrderedProductBase.DecidedProductProperties[l].PropertyNameForMerch, value, true);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// OrderJS counterpart of the product rendering. Prices arrive here already formatted as
		/// strings, so no currency formatting is applied. The product and component IDs are passed
		/// as 0.
		/// </summary>
		private void renderOrderedProducts(Quaretix.InShop.Designer.Modules.Orders.webadmin.OrderJS order, List<DynamicParametersEnum> dynamicParamtersToShow)
		{
			for (int i = 0; i < order.basicParams.orderedItems.Length; i++)
			{
				Quaretix.InShop.Designer.Modules.Orders.webadmin.OrderedItem orderedProduct = order.basicParams.orderedItems[i];
				List<string> dynamicParameters = GetDynamicParameters(orderedProduct, dynamicParamtersToShow);
				string vatRateValue = @"%";
				string originalPieces = string.Empty;
				string uid = string.Empty;
				// Unlike the Order version, the unique ID is always passed, whether or not order
				// changing is enabled.
				uid = orderedProduct.UniqueID;
				if (orderedProduct.VATRateValue != Int32.MinValue)
				{
					vatRateValue = String.Format("{0}%", orderedProduct.VATRateValue);
				}
				if (orderedProduct.OriginalPieces > 0)
				{
					originalPieces = string.Format("{0} {1}", orderedProduct.OriginalPieces, orderedProduct.MeasurementUnit);
				}
				this._renderer.AddProduct(
					uid
					, 0
					, orderedProduct.Name
					, orderedProduct.CatalogueNumber
					, String.Format("{0} {1}", orderedProduct.Pieces, orderedProduct.MeasurementUnit)
					, originalPieces
					, orderedProduct.PiecePrice
					, orderedProduct.PiecePriceWithVAT
					, vatRateValue
					, orderedProduct.AllPiecesPrice
					, orderedProduct.AllPiecesPriceWithVAT
					, orderedProduct.BuyedForPoints
					, orderedProduct.PriceInPoints
					, orderedProduct.AsGift
					, dynamicParamtersToShow
					, dynamicParameters
					, orderedProduct.Cancelled
					, !orderedProduct.WasInOriginalOrder
					, orderedProduct.IsCommitted);
				for (int j = 0; j < orderedProduct.properties.Length; j++)
				{
					string value = string.Empty;
					object objValue = orderedProduct.properties[j].Value;
					if (objValue.GetType() == typeof(bool))
						value = ((bool)objValue) ? _infrastructure.LanguageManager.GetString(1325) : _infrastructure.LanguageManager.GetString(1326);
					else
						value = objValue.ToString();
					string text = orderedProduct.properties[j].PropertyName;
					_renderer.AddProperty(text, value, false);
				}

				// Same grouping by IDComponentGroup as the Order version. Components here are
				// rendered without their properties.
				if (orderedProduct.components.Length > 0)
				{
					Hashtable hashByGroupIds = new Hashtable();
					for (int j = 0; j < orderedProduct.components.Length; j++)
					{
						List<int> indexesForGroup = (List<int>)hashByGroupIds[orderedProduct.components[j].IDComponentGroup];
						if (indexesForGroup == null)
						{
							indexesForGroup = new List<int>();
							hashByGroupIds.Add(orderedProduct.components[j].IDComponentGroup, indexesForGroup);
						}
						indexesForGroup.Add(j);
					}
					foreach (int idGroup in hashByGroupIds.Keys)
					{
						Quaretix.InShop.Designer.Modules.Orders.webadmin.Component component = orderedProduct.components[((List<int>)hashByGroupIds[idGroup])[0]];
						_renderer.AddComponentGroup(component.ComponentGroup);
						List<int> indexes = (List<int>)hashByGroupIds[idGroup];
						for (int j = 0; j < indexes.Count; j++)
						{
							component = orderedProduct.components[indexes[j]];
							_renderer.AddComponent(0
								, component.Name
								, component.CatalogueNumber
								, String.Format("{0} {1}", component.Pieces, orderedProduct.MeasurementUnit)
								, component.PiecePrice
								, component.PiecePriceWithVAT
								, String.Format("{0}%", component.VATRateValue)
								, component.AllPiecesPrice
								, component.AllPiecesPriceWithVAT);
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds one row per applied discount, in collection order, priced in the order's currency.
		/// </summary>
		private void renderAppliedDiscounts(Quaretix.InShop.BusinessLayer.Order order)
		{
			for (int i = 0; i < order.AppliedDiscounts.Count; i++)
			{
				_renderer.AddAppliedDiscount(order.Currency, order.AppliedDiscounts[i]);
			}
		}

		private void renderAppliedDiscounts(Quaretix.InShop.BusinessLayer.Currency currency, Quaretix.InShop.Designer.Modules.Orders.webadmin.OrderJS order)
		{
			// appliedDiscounts may be null on an OrderJS, and then no discount rows are added.
			if (order.basicParams.appliedDiscounts != null)
			{
				for (int i = 0; i < order.basicParams.appliedDiscounts.Length; i++)
				{
					_renderer.AddAppliedDiscount(currency, order.basicParams.appliedDiscounts[i]);
				}
			}
		}

		/// <summary>
		/// Returns each optional column (EAN, ProductNo, UserField1–3) that is non-empty on at
		/// least one product, without duplicates, in order of first discovery. For example, if
		/// product A has only UserField2 and product B has only EAN, the result is [UserField2,
		/// EAN].
		/// </summary>
		private List<DynamicParametersEnum> GetDynamicParametersToShow(Quaretix.InShop.BusinessLayer.OrderedProductCollection orderedProductCollection)
		{
			List<DynamicParametersEnum> retVal = new List<DynamicParametersEnum>();
			try
			{
				foreach (OrderedProduct orderedProduct in orderedProductCollection)
				{
					if (!string.IsNullOrEmpty(orderedProduct.EAN))
						if (!retVal.Contains(DynamicParametersEnum.EAN))
							retVal.Add(DynamicParametersEnum.EAN);
					if (!string.IsNullOrEmpty(orderedProduct.ProductNo))
						if (!retVal.Contains(DynamicParametersEnum.ProductNo))
							retVal.Add(DynamicParametersEnum.ProductNo);
					if (!string.IsNullOrEmpty(orderedProduct.UserField1))
						if (!retVal.Contains(DynamicParametersEnum.UserField1))
							retVal.Add(DynamicParametersEnum.UserField1);
					if (!string.IsNullOrEmpty(orderedProduct.UserField2))
						if (!retVal.Contains(DynamicParametersEnum.UserField2))
							retVal.Add(DynamicParametersEnum.UserField2);
					if (!string.IsNullOrEmpty(orderedProduct.UserField3))
						if (!retVal.Contains(DynamicParametersEnum.UserField3))
							retVal.Add(DynamicParametersEnum.UserField3);
				}
			}
			catch (Exception exc)
			{
				ProtocolSender.Instance.LogException(exc, InstanceInfo.Infrastructure);
			}
			return retVal;
		}

		private List<DynamicParametersEnum> GetDynamicParametersToShow(Quaretix.InShop.Designer.Modules.Orders.webadmin.OrderedItem[] orderedProductCollection)
		{
			List<DynamicParametersEnum> retVal = new List<DynamicParametersEnum>();
			try
			{
			}
			catch (Exception exc)
			{
				ProtocolSender.Instance.LogException(exc, InstanceInfo.Infrastructure);
			}
			return retVal;
		}

		/// <summary>
		/// Maps each selected column to its header text in the same order, so header cells line up
		/// with the values from GetDynamicParameters. User fields share one format string and are
		/// numbered 1 to 3.
		/// </summary>
		private List<string> GetDynamicHeaderParameters(Quaretix.InShop.BusinessLayer.OrderedProductCollection orderedProductCollection, List<DynamicParametersEnum> dynamicParamtersToShow)
		{
			List<string> retVal = new List<string>();
			try
			{
				foreach (DynamicParametersEnum enumItem in dynamicParamtersToShow)
				{
					switch (enumItem)
					{
						case DynamicParametersEnum.EAN:
							retVal.Add(_infrastructure.LanguageManager.GetString(3890));
							break;
						case DynamicParametersEnum.ProductNo:
							retVal.Add(_infrastructure.LanguageManager.GetString(3891));
							break;
						case DynamicParametersEnum.UserField1:
							retVal.Add(string.Format(_infrastructure.LanguageManager.GetString(1202), 1));
							break;
						case DynamicParametersEnum.UserField2:
							retVal.Add(string.Format(_infrastructure.LanguageManager.GetString(1202), 2));
							break;
						case DynamicParametersEnum.UserField3:
							retVal.Add(string.Format(_infrastructure.LanguageManager.GetString(1202), 3));
							break;
					}
				}
			}
			catch (Exception exc)
			{
				ProtocolSender.Instance.LogException(exc, InstanceInfo.Infrastructure);
			}
			return retVal;
		}

		private List<string> GetDynamicHeaderParameters(Quaretix.InShop.Designer.Modules.Orders.webadmin.OrderedItem[] orderedProductCollection, List<DynamicParametersEnum> dynamicParamtersToShow)
		{
			List<string> retVal = new List<string>();
			try
			{
				foreach (DynamicParametersEnum enumItem in dynamicParamtersToShow)
				{
					switch (enumItem)
					{
						case DynamicParametersEnum.EAN:
							retVal.Add(_infrastructure.LanguageManager.GetString(3890));
							break;
						case DynamicParametersEnum.ProductNo:
							retVal.Add(_infrastructure.LanguageManager.GetString(3891));
							break;
						case DynamicParametersEnum.UserField1:
							retVal.Add(string.Format(_infrastructure.LanguageManager.GetString(1202), 1));
							break;
						case DynamicParametersEnum.UserField2:
							retVal.Add(string.Format(_infrastructure.LanguageManager.GetString(1202), 2));
							break;
						case DynamicParametersEnum.UserField3:
							retVal.Add(string.Format(_infrastructure.LanguageManager.GetString(1202), 3));
							break;
					}
				}
			}
			catch (Exception exc)
			{
				ProtocolSender.Instance.LogException(exc, InstanceInfo.Infrastructure);
			}
			return retVal;
		}

		/// <summary>
		/// Returns this product's values for the selected columns in their given order. A product
		/// without a value still adds its own empty value, so each row keeps the same column count
		/// as the header.
		/// </summary>
		private List<string> GetDynamicParameters(Quaretix.InShop.BusinessLayer.OrderedProduct orderedProduct, List<DynamicParametersEnum> dynamicParamtersToShow)
		{
			List<string> retVal = new List<string>();
			try
			{
				foreach (DynamicParametersEnum enumItem in dynamicParamtersToShow)
				{
					switch (enumItem)
					{
						case DynamicParametersEnum.EAN:
							retVal.Add(orderedProduct.EAN);
							break;
						case DynamicParametersEnum.ProductNo:
							retVal.Add(orderedProduct.ProductNo);
							break;
						case DynamicParametersEnum.UserField1:
							retVal.Add(orderedProduct.UserField1);
							break;
						case DynamicParametersEnum.UserField2:
							retVal.Add(orderedProduct.UserField2);
							break;
						case DynamicParametersEnum.UserField3:
							retVal.Add(orderedProduct.UserField3);
							break;
					}
				}
			}
			catch (Exception exc)
			{
				ProtocolSender.Instance.LogException(exc, InstanceInfo.Infrastructure);
			}
			return retVal;
		}

		private List<string> GetDynamicParameters(Quaretix.InShop.Designer.Modules.Orders.webadmin.OrderedItem orderedProduct, List<DynamicParametersEnum> dynamicParamtersToShow)
		{
			List<string> retVal = new List<string>();
			try
			{
			}
			catch (Exception exc)
			{
				ProtocolSender.Instance.LogException(exc, InstanceInfo.Infrastructure);
			}
			return retVal;
		}

		#endregion

		#region HTML elements handling 

		#region cbPreorder
		private void cbPreorder_CheckedChanged(object sender, System.EventArgs e)
		{
			// Ignores changes made while the control is being filled programmatically.
			if (eventsLocked()) return;

			ActualItemObject.PreOrder = cbPreorder.Checked;
			DataChanged();
		}
		#endregion

		#region cbStatus

		/// <summary>
		/// Applies the chosen order state. The first time the inner state becomes finished,
		/// partially executed or cancelled, it stamps ExecutedOn with the current time; an already
		/// set ExecutedOn is never overwritten.
		/// </summary>
		private void cbStatus_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (eventsLocked()) return;
			if (ReadOnly) return;

			// The combo box items are the short state codes themselves, so the selected item is
			// unboxed directly.
			short newState = (short)cbStatus.SelectedItem;
			if (ActualItemObject.OrderState != newState)
			{
				ActualItemObject.OrderState = newState;
			}

			if (ActualItemObject.ExecutedOn == DateTime.MinValue)
			{
				// The switch reads InnerOrderState, not the OrderState value set just above.
				switch ((EnumOrderState)ActualItemObject.InnerOrderState)
				{
					case EnumOrderState.FINISHED:
						ActualItemObject.ExecutedOn = DateTime.Now;
						break;
					case EnumOrderState.PARTIALLY_EXECUTED:
						ActualItemObject.ExecutedOn = DateTime.Now;
						break;
					case EnumOrderState.CANCELLED:
						ActualItemObject.ExecutedOn = DateTime.Now;
						break;
				}
			}

			// OrderStateChanged runs before DataChanged, and the GUI refresh runs last.
			OrderStateChanged();

			DataChanged();

			if (!eventsLocked())
				UpdateGUIData();
		}


		/// <summary>
		/// Resets the order state to NEW without checking ReadOnly or the event lock, and leaves
		/// ExecutedOn untouched.
		/// </summary>
		private void btnResetOrderState_Click(object sender, System.EventArgs e)
		{
			ActualItemObject.OrderState = (short)EnumOrderState.NEW;

			DataChanged();

			if (!eventsLocked())
				UpdateGUIData();
		}

		#endregion

		#region cbPaymentState

		/// <summary>
		/// Applies the chosen payment state. PaymentIssuedOn is stamped for any state other than
		/// NotAtAll, and PaymentAcceptedOn for IssuedInPart, PaymentAccepted or Done, each only
		/// while it still holds the database null value.
		/// </summary>
		private void cbPaymentState_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (eventsLocked()) return;

			if (ReadOnly) return;

			EnumPaymentState state = (EnumPaymentState)cbPaymentState.SelectedItem;

			if (state != EnumPaymentState.NotAtAll)
			{
				if (ActualItemObject.SelectedPaymentMethod.PaymentIssuedOn == DBEngine.DATETIME_NULL_VALUE)
					ActualItemObject.SelectedPaymentMethod.PaymentIssuedOn = DateTime.Now;
			}

			ActualItemObject.SelectedPaymentMethod.PaymentState = (short)((EnumPaymentState)cbPaymentState.SelectedItem);

			if (ActualItemObject.SelectedPaymentMethod.PaymentAcceptedOn == DBEngine.DATETIME_NULL_VALUE)
			{
				if (state == EnumPaymentState.IssuedInPart || state == EnumPaymentState.PaymentAccepted || state == EnumPaymentState.Done)
					ActualItemObject.SelectedPaymentMethod.PaymentAcceptedOn = DateTime.Now;
			}

			DataChanged();
			// The event lock was already checked at the top, so the GUI is refreshed without
			// checking it again.
			UpdateGUIData();
		}

		private void btnResetPayment_Click(object sender, System.EventArgs e)
		{
			ActualItemObject.SelectedPaymentMethod.PaymentState = (short)Quaretix.InShop.BusinessLayer.EnumPaymentState.NotAtAll;

			DataChanged();

			if (!eventsLocked())
				UpdateGUIData();
		}

		#endregion

		#region cbDeliveryState
		/// <summary>
		/// Sets the delivery state of the selected delivery method to DelayedDelivery and refreshes
		/// the GUI unless events are locked.
		/// </summary>
		private void btnResetDelivery_Click(object sender, System.EventArgs e)
		{
			if (ActualItemObject == null) return;

			ActualItemObject.SelectedDeliveryMethod.DeliveryState = (short)EnumDeliveryState.DelayedDelivery;

			DataChanged();

			if (!eventsLocked())
				UpdateGUIData();
		}
		#endregion

		#region tbComment
		/// <summary>
		/// Commits the trimmed comment on leaving the box and mirrors it into tbComment2, so both
		/// boxes show the same text.
		/// </summary>
		private void tbComment_Leave(object sender, System.EventArgs e)
		{
			if (ActualItemObject == null) return;

			try
			{
				this.tbComment.Text = tbComment.Text.Trim();
				ActualItemObject.Comment = this.tbComment.Text;

				this.tbComment2.Text = tbComment.Text;

				DataChanged();
			}
            catch (Exception exc)
            {
				Quaretix.InShop.Designer.Codebooks.ProtocolSender.Instance.LogException(exc, _infrastructure);
			}
		}
		#endregion

		#region lShippingCode

		/// <summary>
		/// Stores the trimmed shipping code on the selected delivery method and, when present, on
		/// _LastOrderData. DataChanged is not called here.
		/// </summary>
		private void lShippingCode_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if (ActualItemObject != null && ActualItemObject.SelectedDeliveryMethod != null)
				{
					ActualItemObject.SelectedDeliveryMethod.ShippingCode = lShippingCode.Text.Trim();

					if (_LastOrderData != null)
					{
						_LastOrderData.ShippingCode = lShippingCode.Text.Trim();
					}
				}
			}
            catch (Exception exc)
            {
				Quaretix.InShop.Designer.Codebooks.ProtocolSender.Instance.LogException(exc, _infrastructure);
			}
		}

		#endregion

		#region wbOrderedProducts

		/// <summary>
		/// Intercepts link clicks in the rendered product table. agend: links go to ContentPanel,
		/// dosearch links open externally, and editorderitem: links open the row's context menu;
		/// each of these navigations is cancelled.
		/// </summary>
		private void wbOrderedProducts_Navigating(object sender, WebBrowserNavigatingEventArgs e)
		{
			Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

			try
			{
				string url = e.Url.AbsoluteUri;

				if (!ShowProducts)
				{
					// While ShowProducts is raised, these two link kinds are left alone so the
					// document can load.
					if (url.Contains("agend:"))
					{
						InstanceInfo.Invoker.InvokeModuleMethod("ContentPanel", "FollowLink", new object[] { url });
						e.Cancel = true;
					}
					else if (url.Contains("dosearch"))
					{
						// Only http and https search URLs are started as a process; any other
						// scheme is just cancelled.
						if (e.Url.Scheme == Uri.UriSchemeHttp || e.Url.Scheme == Uri.UriSchemeHttps)
						{
							Process p = new Process();
							p.StartInfo.FileName = e.Url.AbsoluteUri;
							p.Start();
						}
						e.Cancel = true;
					}
				}

				// Edit links are handled even during a render. The UID is taken from after the
				// 14-character "editorderitem:" prefix, which assumes the URL starts with that
				// prefix.
				if (url.Contains("editorderitem:"))
				{
					ctxMenuEditItem.Tag = url;
					string uid = url.Substring(14);
					bool showRestoreRemovedItem = false;
					bool showRemoveItem = true;
					bool showChangeCount = true;
					if (!string.IsNullOrEmpty(uid))
					{
						OrderedProduct orderedProduct = ActualItemObject.OrderedProducts.FindByUniqueID(uid) as OrderedProduct;

						// While the order-changes panel is visible, the item state comes from its
						// changed order rather than from the saved order.
						if (orderChangesControl.ChangedOrder != null && orderChangesControl.Visible)
						{
							var order = orderChangesControl.ChangedOrder;
							var orderItem = order.basicParams.orderedItems.First(item => item.UniqueID == uid);
							// A cancelled item cannot be removed again or recounted. The restore
							// option is offered only if the item was part of the original order.
							if (orderItem != null && orderItem.Cancelled)
							{
								showChangeCount = false;
								showRemoveItem = false;
								if (orderItem.WasInOriginalOrder)
								{
									showRestoreRemovedItem = true;
								}
							}
						}
						else if (orderedProduct != null && orderedProduct.Cancelled)
						{
							showChangeCount = false;
							showRemoveItem = false;
							if (orderedProduct.WasInOriginalOrder)
							{
								showRestoreRemovedItem = true;
							}
						}
					}
					tsMenuRemoveItem.Visible = showRemoveItem;
					tsRestoreRemovedItem.Visible = showRestoreRemovedItem;
					tsMenuEditItemCount.Visible = showChangeCount;
					ctxMenuEditItem.Show(Cursor.Position);
					e.Cancel = true;
				}
				InstanceInfo.Infrastructure.WriteDebug("OrdersCodebookEdit wbOrderedProducts_Navigating");
			}
			catch (Win32Exception)
			{
				MSMultiChoice form = new MSMultiChoice(_infrastructure, _infrastructure.LanguageManager.GetString(3763));

				TextBox tb = new TextBox();
				tb.Text = e.Url.AbsoluteUri;
				tb.Dock = System.Windows.Forms.DockStyle.Fill;
				tb.ReadOnly = true;

				form.DoTheSameForAllVisibility = false;
				form.Text = _infrastructure.LanguageManager.GetString(0);
				form.AddControl(tb);
				form.MinimumSize = form.Size;
				form.Show(this.ParentForm);
			}
			catch (Exception exc)
			{
				// Adds the frame name and URL to the log entry when they are available.
				if (e != null && e.Url != null && e.TargetFrameName != null)
					ProtocolSender.Instance.LogException(exc, _infrastructure, "e.TargetFrameName: " + e.TargetFrameName + "e.Url: " + e.Url.ToString());
				else if (e != null && e.Url != null)
					ProtocolSender.Instance.LogException(exc, _infrastructure, "e.Url: " + e.Url.ToString());
				else if (e != null && e.TargetFrameName != null)
					ProtocolSender.Instance.LogException(exc, _infrastructure, "e.TargetFrameName: " + e.TargetFrameName);
				else
					ProtocolSender.Instance.LogException(exc, _infrastructure);
			}
			finally
			{
				// Restores the wait cursor set at entry on every path.
				Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}
		#endregion

		#region dgwExtraPay

		/// <summary>
		/// Draws the first row of the extra-payment grid in bold; a new Font is created on each
		/// paint of that row.
		/// </summary>
		private void dgwExtraPay_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			try
			{
				if (e.RowIndex == 0)
				{
					e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Bold);
				}
			}
			catch (Exception exc)
			{
				Quaretix.InShop.Designer.Codebooks.ProtocolSender.Instance.LogException(exc, _infrastructure);
			}
		}
		#endregion

		#endregion

		private void panel3_Paint(object sender, PaintEventArgs e)
		{
		}

		/// <summary>
		/// Marks the order as changed on every edit unless the event lock is active; the trimmed
		/// text is committed on Leave.
		/// </summary>
		private void tbComment_TextChanged(object sender, System.EventArgs e)
		{
			if (!eventsLocked())
				DataChanged();
		}

		/// <summary>
		/// Browser shortcuts are allowed only for Ctrl+C, so copying works while other browser
		/// shortcuts are disabled.
		/// </summary>
		private void wbOrderedProducts_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			try
			{
				if (e.Control && e.KeyCode == Keys.C)
				{
					wbOrderedProducts.WebBrowserShortcutsEnabled = true;
				}
				else
					wbOrderedProducts.WebBrowserShortcutsEnabled = false;

				// Ctrl+Shift+E enables order changing and shows its panel.
				if (e.KeyCode == Keys.E && e.Control && e.Shift)
				{
					SetChangeOrderEnabled(true, true);
					pnlChangeOrder.Visible = true;
				}

			}
			catch (Exception exc)
			{
				Quaretix.InShop.Designer.Codebooks.ProtocolSender.Instance.LogException(exc, _infrastructure);
			}
		}

		/// <summary>
		/// Shared handler that copies a text box's text to the clipboard on double-click, skipping
		/// empty text.
		/// </summary>
		private void TextBox_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			try
			{
				if (!String.IsNullOrEmpty((sender as TextBox).Text))
					Clipboard.SetText((sender as TextBox).Text);
			}
			catch (Exception exc)
			{
				Quaretix.InShop.Designer.Codebooks.ProtocolSender.Instance.LogException(exc, _infrastructure);
			}
		}
	}
}
