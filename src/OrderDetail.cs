/*
 * Fills a read-only order detail view in a WinForms user control. The constructor swaps the
 * designer captions for strings from the language manager. ShowOrderDetails is the entry point:
 * from one Order it writes, in order, the header, dates, status, cancellation, addresses, price
 * totals, payment, delivery, comment, optional fields, the ordered-products HTML, the auction
 * badge and the EET section. Product rows are built by OrderedProductsHTMLRenderer and loaded into
 * the embedded WebBrowser. While that runs, ShowProducts is true, and the Navigating handler lets
 * the load through; afterwards it routes clicked links. The renderer and the optional-fields view
 * are created on first use and reused on later calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.Designer.Codebooks;
using Quaretix.InShop.Designer.GUI.Components;
using Quaretix.InShop.Designer.Modules.Orders.Properties;

namespace Quaretix.InShop.Designer.Modules.Orders
{
  public partial class OrderDetail : UserControl
  {
    /// <summary>
    /// May be set by the caller; if it is still null on the first ShowOrderDetails call, one is
    /// built from the business core and kept for later calls.
    /// </summary>
    public CustomOrderStates CustomOrderStates { get; set; }

    /// <summary>
    /// Set once in the constructor and used for most localized strings; some helpers read
    /// InstanceInfo.Infrastructure instead.
    /// </summary>
    private DesignerInfrastructure infrastructure;

    /// <summary>
    /// True only while ShowOrderedProducts runs, and reset in its finally block. The Navigating
    /// handler checks it so that loading generated HTML is not treated as a clicked link.
    /// </summary>
    private bool ShowProducts = false;

    /// <summary>
    /// Created by the first ShowOrderedProducts call; its Script link prefix is chosen at that
    /// moment and not changed for later orders.
    /// </summary>
    private OrderedProductsHTMLRenderer renderer;

    /// <summary>
    /// Supplies the icons for order, payment and delivery states, keyed by the raw state value.
    /// </summary>
    private StatusImagesProvider statusImagesProvider;

    /// <summary>
    /// Created lazily and docked into pnlOptionalFields on the first call, then refreshed for each
    /// order.
    /// </summary>
    private Frames.OptionalFieldsView optionalFieldsView;

    /// <summary>
    /// Read when the renderer is first created. When false, product links use the in-designer
    /// "agend:" scheme. When true, they use an http search URL built from configuration.
    /// </summary>
    private bool _productDetailLinkOnWeb = false;

    public OrderDetail( DesignerInfrastructure infrastructure )
    {
      // Must run first, because every following line relabels a control that InitializeComponent
      // creates.
      InitializeComponent();

      this.infrastructure = infrastructure;
      this.gpParameters.Text = infrastructure.LanguageManager.GetString( 1327 );

      this.leCreatedOn.LabelText = infrastructure.LanguageManager.GetString( 1328 );

      this.leAccepted.LabelText = infrastructure.LanguageManager.GetString( 1329 );

      this.leExecuted.LabelText = infrastructure.LanguageManager.GetString( 1330 );

      this.leStatus.LabelText = infrastructure.LanguageManager.GetString( 1331 );

      this.leCancelled.LabelText = infrastructure.LanguageManager.GetString( 1332 );

      this.leAccounted.LabelText = infrastructure.LanguageManager.GetString( 1333 );

      this.gpInvoiceAddress.Text = infrastructure.LanguageManager.GetString( 1334 );

      this.lePreorder.LabelText = infrastructure.LanguageManager.GetString( 1770 );

      this.gpDeliveryAddress.Text = infrastructure.LanguageManager.GetString( 1335 );

      this.gpPrices.Text = infrastructure.LanguageManager.GetString( 1366 );

      this.leMerchantPrice.LabelText = infrastructure.LanguageManager.GetString( 1337 );

      this.leMerchantPriceVAT.LabelText = infrastructure.LanguageManager.GetString( 1338 );

      this.leMerchantPriceAndPayment.LabelText = infrastructure.LanguageManager.GetString( 1339 );

      this.leMerchantPriceAndPaymentVAT.LabelText = infrastructure.LanguageManager.GetString( 1340 );

      this.gpPayment.Text = infrastructure.LanguageManager.GetString( 1365 );

      this.lePayment.LabelText = infrastructure.LanguageManager.GetString( 1342 );

      // Both labels get the same string here. The delivery-method price labels are assigned again
      // further down, so the later key is the one they show.
      this.lePaymentPrice.LabelText = this.leDeliveryMethodPrice.LabelText = infrastructure.LanguageManager.GetString( 1343 );
      
      this.lePaymentPriceVAT.LabelText = this.leDeliveryMethodPriceVAT.LabelText = infrastructure.LanguageManager.GetString( 1344 );

      this.lePaymentVAT.LabelText = infrastructure.LanguageManager.GetString( 1345 );

      // leDeliveryMethod is relabelled again a few lines below with another key, and that later
      // value is what stays.
      this.leDeliveryMethod.LabelText = infrastructure.LanguageManager.GetString( 1346 );

      this.lePaymentIssued.LabelText = infrastructure.LanguageManager.GetString( 1352 );

      this.lePaymentAccepted.LabelText = infrastructure.LanguageManager.GetString( 1353 );

      this.leVarSymbol.LabelText = infrastructure.LanguageManager.GetString( 1354 );

      this.lePaymentStatus.LabelText = infrastructure.LanguageManager.GetString( 1355 );

      this.gpDeliveryMethod.Text = infrastructure.LanguageManager.GetString( 1367 );

      this.leDeliveryMethod.LabelText = infrastructure.LanguageManager.GetString( 1368 );

      this.leDeliveryMethodStatus.LabelText = infrastructure.LanguageManager.GetString( 1369 );

      this.leDeliveryMethodPrice.LabelText = infrastructure.LanguageManager.GetString( 1370 );

      this.leDeliveryMethodPriceVAT.LabelText = infrastructure.LanguageManager.GetString( 1371 );

      this.ulPostage.Text = infrastructure.LanguageManager.GetString( 1372 );

      this.ulPacking.Text = infrastructure.LanguageManager.GetString( 1373 );

      this.lePostagePrice.LabelText = infrastructure.LanguageManager.GetString( 1374 );
      this.lePostagePriceVAT.LabelText = infrastructure.LanguageManager.GetString( 1375 );
      // Postage and packing share one VAT-rate caption.
      this.lePostageVAT.LabelText = this.lePackingVAT.LabelText = infrastructure.LanguageManager.GetString( 1376 );
      this.lePackingPrice.LabelText = infrastructure.LanguageManager.GetString( 1377 );
      this.lePackingPriceVAT.LabelText = infrastructure.LanguageManager.GetString( 1378 );

      this.gpComment.Text = infrastructure.LanguageManager.GetString( 2026 );

      // Applied after all captions are set, on the fully built control tree.
      ThemeColorManager.ThemeForm( this );
      this.statusImagesProvider = new StatusImagesProvider();
    }

    /// <summary>
    /// Maps five delivery states to their own strings. Any other value falls through to the shared
    /// fallback string, including an integer cast from data that matches no member.
    /// GetOrderStatusText and the payment status use that same fallback.
    /// </summary>
    private string GetDeliveryStatusText( EnumDeliveryState state )
    {
      switch ( state )
      {
        case EnumDeliveryState.DelayedDelivery:
          return infrastructure.LanguageManager.GetString( 1412 );

        case EnumDeliveryState.PartlySended:
          return infrastructure.LanguageManager.GetString( 1406 );

        case EnumDeliveryState.FullSended:
          return infrastructure.LanguageManager.GetString( 1407 );

        case EnumDeliveryState.DeliveryForProducing:
          return infrastructure.LanguageManager.GetString( 1408 );

        case Quaretix.InShop.BusinessLayer.EnumDeliveryState.Produced:
          return infrastructure.LanguageManager.GetString( 1409 );
      }

      return infrastructure.LanguageManager.GetString( 1364 );
    }

    /// <summary>
    /// Rewrites every section on each call so one control instance can show a series of orders. A
    /// null order only hides pnlClientArea, so the previous order's values stay in the hidden
    /// controls until the next non-null call.
    /// </summary>
    public void ShowOrderDetails(Order order)
    {
      if ( order == null )
      {
        pnlClientArea.Visible = false;
        return;
      }

      pbImage.Image = Resources.cube_yellow_32;

      // Trim drops the trailing space when there is no address. For example, document number 1001
      // without a delivery address gives "1001 -".
      if ( order.DeliveryAddress != null ) tbItemName.Text = string.Format( "{0} - {1}", order.DocumentNumber , order.DeliveryAddress.GetFormatAddress( Address.FormatAddressType.InOneLine ) ).Trim();
      else                                 tbItemName.Text = string.Format( "{0} - {1}", order.DocumentNumber , string.Empty ).Trim();

      // Orders from the account whose UniqueID is "ACCOUNT_GUEST" get a localized suffix after the
      // header.
      if ( order.OrderingAccount.UniqueID == "ACCOUNT_GUEST" )
        tbItemName.Text += " - " + infrastructure.LanguageManager.GetString( 3588 );  // Nepihlášen

      // DateTime.MinValue marks a date that was never set. Such dates are shown in gray with
      // placeholder text instead of the MinValue timestamp. The three-argument overload uses one
      // fixed placeholder; the next two calls pass their own.
      PutValueToTextBox( leCreatedOn , order.CreatedOn.ToString() , order.CreatedOn == DateTime.MinValue );
      PutValueToTextBox( leAccepted , order.AcceptedOn.ToString() , order.AcceptedOn == DateTime.MinValue , infrastructure.LanguageManager.GetString( 1349 ) );
      PutValueToTextBox( leExecuted , order.ExecutedOn.ToString() , order.ExecutedOn == DateTime.MinValue , infrastructure.LanguageManager.GetString( 1348 ) );

      // Lazy creation, so a caller-supplied CustomOrderStates is used when present.
      if (this.CustomOrderStates == null)
      {
        this.CustomOrderStates = new CustomOrderStates(this.infrastructure.BusinessCore);
      }
      // The null branch of GetOrderStatusText covers an order state with no info object. A custom
      // name, when present, wins over the built-in text.
      var orderState = this.CustomOrderStates.GetInfo(order.OrderState);
      leStatus.Text = this.GetOrderStatusText(orderState);
      // The icon is chosen from the raw order state, not from the custom state info, so a renamed
      // state keeps the built-in icon.
      pbOrderStatus.Image = statusImagesProvider.GetOrderStateImage( order.OrderState );
      
      // jestli je, nebo není, ukazuje "Ano"/"Ne" podle order.CancelRequested. Jestli existuje odstoupení, ukáže se datum
      // Každopádně barva zůstane, když se objednávka odstoupí
      leCancelled.Text = order.CancelRequested ? infrastructure.LanguageManager.GetString( 1325 ) : infrastructure.LanguageManager.GetString( 1326 );
      // A contract withdrawal counts as a cancellation even without CancelRequested. It also
      // replaces the label and shows the withdrawal's creation time instead of the yes/no text.
      bool hasCancellation = order.CancelRequested;
      if (order.ContractWithdrawal != null)
      {
        // The second argument is the text used when the language manager has no entry for the key.
        leCancelled.LabelText = getText("HasContractWithdrawal", "Odstoupení od smlouvy");
        leCancelled.Text = order.ContractWithdrawal.CreatedOn.ToString();
        hasCancellation = true;
      }
      else
        leCancelled.LabelText = infrastructure.LanguageManager.GetString( 1332 );

      // The colour is set in both branches, so a salmon colour left over from an earlier order is
      // cleared.
      if ( hasCancellation ) leCancelled.ForeColor = Color.LightSalmon;
      else                   leCancelled.ForeColor = SystemColors.ControlText;

      // Uses the same yes/no pair as the cancellation flag.
      leAccounted.Text = order.Accounted ? infrastructure.LanguageManager.GetString( 1325 ) : infrastructure.LanguageManager.GetString( 1326 );
      lePreorder.Text = order.PreOrder ? infrastructure.LanguageManager.GetString( 1325 ) : infrastructure.LanguageManager.GetString( 1326 );

      // Tries the multi-line format first and falls back to the two-line format when it yields an
      // empty string.
      if ( order.DeliveryAddress != null )
      {
        tbDeliveryAddress.Text = order.DeliveryAddress.GetFormatAddress( Address.FormatAddressType.MultiLine );
        if ( string.IsNullOrEmpty( tbDeliveryAddress.Text ) )
            tbDeliveryAddress.Text = order.DeliveryAddress.GetFormatAddress( Address.FormatAddressType.TwoLines );
      }
      else
        tbDeliveryAddress.Text = string.Empty;
      // Each part carries its own localized prefix, and the email is followed by a tab. With only
      // an email, the result is the email prefix, the address and a tab; with neither, it is
      // empty.
      string emailphone = order.DeliveryAddress == null || string.IsNullOrEmpty( order.DeliveryAddress.Email ) ? string.Empty : InstanceInfo.Infrastructure.LanguageManager.GetString( 2536 ) + order.DeliveryAddress.Email + "\t" ;
      emailphone       += order.DeliveryAddress == null || string.IsNullOrEmpty( order.DeliveryAddress.Phone ) ? string.Empty : InstanceInfo.Infrastructure.LanguageManager.GetString( 2537 ) + order.DeliveryAddress.Phone;
      // The line break is appended even when emailphone is empty, so the box then ends with a
      // blank line.
      tbDeliveryAddress.Text += "\r\n" + emailphone;

      // Precedence: the order's own invoice address first, then the account subject's invoice
      // address, then its contact address, and last a copy of the delivery text when the order has
      // no invoice address ID. Only the two account branches append email and phone. When no
      // branch matches, the box keeps its earlier text.
      if ( order.InvoiceAddress != null )//Not ordering account authenticated
      {
        tbInvoiceAddress.Text = order.InvoiceAddress.GetFormatAddress( Address.FormatAddressType.MultiLine );
        if ( string.IsNullOrEmpty( tbInvoiceAddress.Text ) )
          tbInvoiceAddress.Text = order.InvoiceAddress.GetFormatAddress( Address.FormatAddressType.TwoLines );
      }
      else if ( order.OrderingAccount != null && order.OrderingAccount.Subject != null && order.OrderingAccount.Subject.IDInvoiceAddress != int.MinValue ) //AccountInvoiceAddress
      {
        tbInvoiceAddress.Text = order.OrderingAccount.Subject.InvoiceAddress.GetFormatAddress( Address.FormatAddressType.MultiLine );
        if ( string.IsNullOrEmpty( tbInvoiceAddress.Text ) )
          tbInvoiceAddress.Text = order.OrderingAccount.Subject.InvoiceAddress.GetFormatAddress( Address.FormatAddressType.TwoLines );

        emailphone  = string.IsNullOrEmpty(order.OrderingAccount.Subject.InvoiceAddress.Email) ? string.Empty : InstanceInfo.Infrastructure.LanguageManager.GetString( 2536 ) + order.OrderingAccount.Subject.InvoiceAddress.Email + "\t" ;
        emailphone += string.IsNullOrEmpty( order.OrderingAccount.Subject.InvoiceAddress.Phone ) ? string.Empty : InstanceInfo.Infrastructure.LanguageManager.GetString( 2537 ) + order.OrderingAccount.Subject.InvoiceAddress.Phone;
        tbInvoiceAddress.Text += "\r\n" + emailphone;
      }
      else if ( order.OrderingAccount != null && order.OrderingAccount.Subject != null && order.OrderingAccount.Subject.IDContactAddress != int.MinValue ) //AccountContactAddress
      {
        tbInvoiceAddress.Text = order.OrderingAccount.Subject.ContactAddress.GetFormatAddress( Address.FormatAddressType.MultiLine );
        if ( string.IsNullOrEmpty( tbInvoiceAddress.Text ) )
          tbInvoiceAddress.Text = order.OrderingAccount.Subject.ContactAddress.GetFormatAddress( Address.FormatAddressType.TwoLines );

        emailphone  = string.IsNullOrEmpty(order.OrderingAccount.Subject.ContactAddress.Email) ? string.Empty : InstanceInfo.Infrastructure.LanguageManager.GetString( 2536 ) + order.OrderingAccount.Subject.ContactAddress.Email + "\t" ;
        emailphone += string.IsNullOrEmpty( order.OrderingAccount.Subject.ContactAddress.Phone ) ? string.Empty : InstanceInfo.Infrastructure.LanguageManager.GetString( 2537 ) + order.OrderingAccount.Subject.ContactAddress.Phone;
        tbInvoiceAddress.Text += "\r\n" + emailphone;
      }
      else if ( order.IDInvoiceAddress == int.MinValue )//Invalid invoice address, copy delivery adress
      {
        // Copies the finished delivery text, including its email and phone line.
        tbInvoiceAddress.Text = tbDeliveryAddress.Text;
      }

      // All four totals use the order's currency formatter, so symbols and decimals follow the
      // order, not the shop default.
      leMerchantPrice.Text = order.Currency.FormatPrice( order.MerchantPrice );
      leMerchantPriceVAT.Text = order.Currency.FormatPrice( order.MerchantPriceWithVAT );
      leMerchantPriceAndPayment.Text = order.Currency.FormatPrice( order.MerchantPriceAndPayment );
      leMerchantPriceAndPaymentVAT.Text = order.Currency.FormatPrice( order.MerchantPriceAndPaymentWithVAT );

      // With no selected payment method, the else branch marks the field salmon and puts "-" in
      // the fee and VAT fields.
      if ( order.SelectedPaymentMethod != null )
      {
        // The inner null test repeats the outer condition, so the result is always NameForMerch.
        lePayment.Text = order.SelectedPaymentMethod == null ? string.Empty : order.SelectedPaymentMethod.NameForMerch;
        // Copies the normal background from a sibling field, undoing the salmon set when an
        // earlier order had no payment.
        lePayment.BackColor = lePaymentPrice.BackColor;
        lePaymentPrice.Text = order.Currency.FormatPrice( order.SelectedPaymentMethod.Fee );
        lePaymentPriceVAT.Text = order.Currency.FormatPrice( order.SelectedPaymentMethod.FeeWithVAT );
        // int.MinValue stands for an unset rate and prints as "0%". A rate of 21 prints as "21%".
        lePaymentVAT.Text = ( order.SelectedPaymentMethod.VATRate == int.MinValue ? "0" : order.SelectedPaymentMethod.VATRate.ToString() ) + "%";
        PutValueToTextBox( lePaymentIssued , order.SelectedPaymentMethod.PaymentIssuedOn.ToString() , order.SelectedPaymentMethod.PaymentIssuedOn == DateTime.MinValue , infrastructure.LanguageManager.GetString( 1356 ) );
        PutValueToTextBox( lePaymentAccepted , order.SelectedPaymentMethod.PaymentAcceptedOn.ToString() , order.SelectedPaymentMethod.PaymentAcceptedOn == DateTime.MinValue , infrastructure.LanguageManager.GetString( 1357 ) );

        // Stays empty when the selected method has no PaymentMethod, which then takes the
        // DocumentNumberAsVS branch below.
        string varSymbol = "";
        
        if (  order.SelectedPaymentMethod != null && 
            order.SelectedPaymentMethod.PaymentMethod != null )
            varSymbol = order.SelectedPaymentMethod.PaymentMethod.GetPaymentAttribute( "DOCUMENTNUMBER-AS" );
        
        // Only the attribute value "1" selects the payment method's own VarSymbol, shown in gray
        // when blank. Any other value, including empty, shows DocumentNumberAsVS and is never
        // grayed.
        bool VS_ORD_ID = varSymbol != "1";
        
        if ( !VS_ORD_ID)
          PutValueToTextBox( leVarSymbol , order.SelectedPaymentMethod.VarSymbol , order.SelectedPaymentMethod.VarSymbol.Trim()==string.Empty );
        else
          PutValueToTextBox( leVarSymbol , order.DocumentNumberAsVS , false);

        // Payment state codes 0 to 6 each map to a string. Any other code leaves psaString empty,
        // which the call below shows in gray with the fallback text.
        string psaString = string.Empty;
        switch ( order.SelectedPaymentMethod.PaymentState )
        {
          case 0://PaymentNotIssued
            psaString = infrastructure.LanguageManager.GetString( 1411 );
            break;

          case 5:
            psaString = infrastructure.LanguageManager.GetString( 1358 ); // Hotove
            break;

          case 2:
            psaString = infrastructure.LanguageManager.GetString( 1359 ); // Zrusena
            break;

          case 6:
            psaString = infrastructure.LanguageManager.GetString( 1360 ); // Prijata
            break;

          case 1:
            psaString = infrastructure.LanguageManager.GetString( 1361 ); // Zadana
            break;

          case 3:
            psaString = infrastructure.LanguageManager.GetString( 1362 ); //Uhrazena
            break;

          case 4:
            psaString = infrastructure.LanguageManager.GetString( 1363 ); // Chybna
            break;
        }

        pbPaymentStatus.Image = statusImagesProvider.GetPaymentStateImage( order.SelectedPaymentMethod.PaymentState );
        PutValueToTextBox( lePaymentStatus , psaString , string.Empty == psaString , infrastructure.LanguageManager.GetString( 1364 ) );
      }
      else
      {
        // The same missing-method string is used for delivery below; the salmon background makes
        // the gap visible.
        lePayment.Text = infrastructure.LanguageManager.GetString( 3516 );  // "Nezadana platba";
        lePayment.BackColor = Color.Salmon;
        lePaymentPrice.Text = lePaymentPriceVAT.Text = lePaymentVAT.Text = "-";
      }

      // Same pattern as payment: fill from the selected delivery method, or mark it missing with
      // salmon and dashes.
      if ( order.SelectedDeliveryMethod != null )
      {
        leDeliveryMethod.Text = order.SelectedDeliveryMethod.NameForMerch;
        // Restores the normal background in case an earlier order left it salmon.
        leDeliveryMethod.BackColor = leDeliveryMethodPrice.BackColor;
        leDeliveryMethodPrice.Text = order.Currency.FormatPrice( order.SelectedDeliveryMethod.SumPrice );
        leDeliveryMethodPriceVAT.Text = order.Currency.FormatPrice( order.SelectedDeliveryMethod.SumPriceWithVAT );

        // The label is AutoSize with a designer size of zero, so an empty name takes no visible
        // space.
        lblDeliveryPointName.Text = order.SelectedDeliveryMethod.DeliveryPointName;
        // The integer state is cast to the enum; values outside it get the fallback text. The last
        // argument is false, so this status is never grayed.
        PutValueToTextBox( leDeliveryMethodStatus , GetDeliveryStatusText( ( EnumDeliveryState )order.SelectedDeliveryMethod.DeliveryState ) , false );
        pbDeliveryStatus.Image = statusImagesProvider.GetDeliveryStateImage( order.SelectedDeliveryMethod.DeliveryState );

        lePostagePrice.Text = order.Currency.FormatPrice( order.SelectedDeliveryMethod.PostagePrice );
        lePostagePriceVAT.Text = order.Currency.FormatPrice( order.SelectedDeliveryMethod.PostagePriceWithVAT );
        // The ternary promotes both sides to double, and string.Format prints whole values without
        // decimals. An unset rate gives "0%"; 21 gives "21%".
        lePostageVAT.Text = string.Format( "{0}%" , order.SelectedDeliveryMethod.PostageVATRate == int.MinValue ? 0.0 : order.SelectedDeliveryMethod.PostageVATRate );
        lePackingPrice.Text = order.Currency.FormatPrice( order.SelectedDeliveryMethod.PackingPrice );
        lePackingPriceVAT.Text = order.Currency.FormatPrice( order.SelectedDeliveryMethod.PackingPriceWithVAT );
        lePackingVAT.Text = string.Format( "{0}%" , order.SelectedDeliveryMethod.PackingVATRate == int.MinValue ? 0.0 : order.SelectedDeliveryMethod.PackingVATRate );
      }
      else
      {
        leDeliveryMethod.Text = infrastructure.LanguageManager.GetString( 3516 );
        leDeliveryMethod.BackColor = Color.Salmon;
        // A chained assignment puts "-" into every delivery price and VAT field.
        leDeliveryMethodPrice.Text = leDeliveryMethodPriceVAT.Text = lePostagePrice.Text = lePostagePriceVAT.Text = lePostageVAT.Text = lePackingPrice.Text = lePackingPriceVAT.Text = lePackingVAT.Text = "-";
      }

      // Whitespace-only comments count as empty and hide the whole comment panel.
      if ( order.Comment.Trim() != string.Empty )
      {
        tbComment.Text = order.Comment;
        pnlComment.Visible = true;
      }
      else
        pnlComment.Visible = false;

      // Shown again here because a previous call with a null order may have hidden it.
      pnlClientArea.Visible = true;

      // Must come after pnlClientArea is visible. Each call refills the optional fields and the
      // products view from this order.
      ShowOptionalFields( order );

      ShowOrderedProducts( order );

      // Provider IDs select the badge. The first known ID shows its icon and "ID: " with the
      // auction transaction number. The second shows its icon and a localized caption. Any other
      // value, including empty, hides both.
      switch ( order.AuctionProviderUID )
      {
        case "AUKRO_CZ_PROVIDER":
          pbAuctionProvider.Visible = true;
          lbAuctionTransaction.Visible = true;
          pbAuctionProvider.Image = Resources.aukro32x32;
          lbAuctionTransaction.Text = string.Format( "ID: {0}" , order.IDAuctionTransaction );
          break;
        case "HEUREKA_CZ_PROVIDER":
          pbAuctionProvider.Visible = true;
          pbAuctionProvider.Image = Resources.heureka;
          lbAuctionTransaction.Visible = true;
          lbAuctionTransaction.Text = string.Empty;

          this.lbAuctionTransaction.Text = infrastructure.LanguageManager.GetString( 4495 );
          break;
        default:
          pbAuctionProvider.Visible = false;
          lbAuctionTransaction.Visible = false;
          break;
      }
      // Runs last, since it may resize pnlEETMain after the other sections are laid out.
      showEET( order );
    }

    /// <summary>
    /// Has three outcomes. With no transfer record, it shows a "not under EET" message. With a
    /// record whose state is usable, it shows the fields and resizes the panel. With a failed
    /// record, it shows the record's error text.
    /// </summary>
    private void showEET( Order order )
    {
      // Resets PKP and the message to hidden, so each branch turns on only what it needs.
      pnlEETMain.Visible = true;
      leEETPKP.Visible = false;
      lblEETMessage.Visible = false;
      EetTransferRecord tr = order.LastEETTransferRecord;
      if ( tr != null )
      {
        // The amount uses the provider's main currency when one is set, and otherwise the order's
        // currency.
        Currency mainCurr = tr.EetProvider.MainCurrency;
        leEETDocNum.Visible = true;
        leEETAmount.Visible = true;        
        if ( mainCurr != null )
          leEETAmount.Text = mainCurr.FormatPrice( tr.PaidAmount );
        else
          leEETAmount.Text = order.Currency.FormatPrice( tr.PaidAmount );
        // The rate appears only when it is positive and the conversion matters: either the paid
        // amount differs from the original, or the main currency code differs from the original
        // currency. Example: original 4 in a foreign currency, 100 paid and rate 25 shows "25".
        // Equal amounts in the same currency hide it.
        if ( ( tr.PaidAmount != tr.OriginalAmount || ( mainCurr != null && mainCurr.Code != tr.OriginalCurrency ) ) &&
             tr.RateToMainCurrency > 0 )
        {
          leEETRate.Visible = true;
          leEETRate.Text = tr.RateToMainCurrency.ToString();
        }
        else
          leEETRate.Visible = false;

        // vyplnime polozky
        bool statusOK = ( tr.State == EetTransferRecordState.ResultReceived ) ||
                      ( ( !string.IsNullOrEmpty( tr.BKP ) && tr.State != EetTransferRecordState.TransferFailed && tr.State != EetTransferRecordState.NotTransfered ) );
        // statusOK is true when a result was received. It is also true when a BKP exists and the
        // state is neither TransferFailed nor NotTransfered.
        if ( statusOK )
        {
          leEETDocNum.Text = tr.TransferDocId;
          // Builds a language key: Mode 1 gives "EETMode.Simple" and any other mode
          // "EETMode.Normal"; test records add ".Test". Example: Mode 1 in test gives
          // "EETMode.Simple.Test". A missing key leaves the label empty.
          string sMode = "EETMode.Normal";
          if ( tr.Mode == 1 ) sMode = "EETMode.Simple";
          if ( tr.IsTest ) sMode += ".Test";
          lblEETMode.Text = getText( sMode );
          leEETFIK.Text = tr.FIK;
          leEETBKP.Text = tr.BKP;
          leEETBKP.Visible = true;
          // FIK is shown only when a result was received. Otherwise PKP appears, and BKP moves up
          // into the FIK slot.
          bool fikOK = tr.State == EetTransferRecordState.ResultReceived;
          leEETFIK.Visible = fikOK;
          if ( !fikOK )  // selhal odeslani na server, ale mame nejake data
          {
            leEETPKP.Visible = true;
            leEETPKP.Text = tr.PKP;
            leEETBKP.Top = leEETFIK.Top;
            // The panel height is the bottom of the last visible field, plus a 6 px gap, plus
            // panel8.Top. With the designer positions, PKP at 54 with height 44 gives 98 + 6 + 10
            // = 114.
            pnlEETMain.Height = leEETPKP.Bottom + 6 + panel8.Top;
          }
          else
          {
            // With the designer positions, FIK ends at 49, so BKP moves to 55 and ends at 69. The
            // panel height becomes 69 + 6 + 10 = 85.
            leEETBKP.Top = leEETFIK.Bottom + 6;
            pnlEETMain.Height = leEETBKP.Bottom + 6 + panel8.Top;
          }
        }
        else // nejaky problem - bud chyba pri transferu nebo se neprenasi
        {
          // Shows the record's error text in place of the fields. The document number stays
          // visible, and the panel height is left as it was.
          leEETFIK.Visible = false;
          leEETBKP.Visible = false;
          leEETPKP.Visible = false;
          leEETRate.Visible = false;
          leEETAmount.Visible = false;
          lblEETMessage.Visible = true;
          lblEETMessage.Text = tr.Errors;
        }
      }
      else // nikdy nebyl odeslan
      {
        // Hides every field, including the document number, and shows only the localized message.
        leEETDocNum.Visible = false;
        leEETFIK.Visible = false;
        leEETBKP.Visible = false;
        leEETPKP.Visible = false;
        leEETRate.Visible = false;
        leEETAmount.Visible = false;
        lblEETMessage.Visible = true;        
        lblEETMessage.Text = getText( "msgOrderNotUnderEET" );
      }
    }
    
    /// <summary>
    /// Same lookup as the two-argument form, with an empty default.
    /// </summary>
    private string getText(string key)
    {
        return getText(key, string.Empty);
        
    }
    
    /// <summary>
    /// Looks up the key in this control's scope. A null or empty result is replaced by defValue.
    /// </summary>
    private string getText(string key, string defValue)
    {
      string res = InstanceInfo.Infrastructure.LanguageManager.GetString(this, key);
      if(string.IsNullOrEmpty(res)) res = defValue;
      return res;
    }
    
    /// <summary>
    /// Order of choice: the Undefined text for a null state, then a non-empty CustomName, then the
    /// text for the built-in enum value.
    /// </summary>
    private string GetOrderStatusText(CustomOrderState state)
    {
        if (state == null)
            return InstanceInfo.Infrastructure.LanguageManager.GetString( "OrdersCodebook.OrderState.Undefined" );
        if (!String.IsNullOrEmpty(state.CustomName))
            return state.CustomName;
        
        return this.GetOrderStatusText(state.builtInState );
    }

    /// <summary>
    /// Most states map to fixed string IDs. Four of them build a key from the enum name instead;
    /// for example, SENDED looks up "OrdersCodebook.OrderState.SENDED". Unlisted values get the
    /// shared fallback string.
    /// </summary>
    private string GetOrderStatusText( EnumOrderState state )
    {
      switch ( state )
      {
        case Quaretix.InShop.BusinessLayer.EnumOrderState.ACCEPTED:
          return InstanceInfo.Infrastructure.LanguageManager.GetString( 1317 );

        case Quaretix.InShop.BusinessLayer.EnumOrderState.CANCELLED:
          return InstanceInfo.Infrastructure.LanguageManager.GetString( 1318 );

        case Quaretix.InShop.BusinessLayer.EnumOrderState.FINISHED:
          return InstanceInfo.Infrastructure.LanguageManager.GetString( 1319 );

        case Quaretix.InShop.BusinessLayer.EnumOrderState.ISSUED:
          return InstanceInfo.Infrastructure.LanguageManager.GetString( 1320 ); //Predobjednavka

        case Quaretix.InShop.BusinessLayer.EnumOrderState.REJECTED:
          return InstanceInfo.Infrastructure.LanguageManager.GetString( 1321 );

        case Quaretix.InShop.BusinessLayer.EnumOrderState.NEW:
          return InstanceInfo.Infrastructure.LanguageManager.GetString( 1322 );

        case Quaretix.InShop.BusinessLayer.EnumOrderState.WAITING:
          return InstanceInfo.Infrastructure.LanguageManager.GetString( 1323 );

        case Quaretix.InShop.BusinessLayer.EnumOrderState.PROCESSING:
          return InstanceInfo.Infrastructure.LanguageManager.GetString( 1324 );

        case Quaretix.InShop.BusinessLayer.EnumOrderState.PARTIALLY_EXECUTED:
          return InstanceInfo.Infrastructure.LanguageManager.GetString( 1958 );

        case Quaretix.InShop.BusinessLayer.EnumOrderState.COLLECTED:
        case Quaretix.InShop.BusinessLayer.EnumOrderState.INVOICED:
        case Quaretix.InShop.BusinessLayer.EnumOrderState.SENDED:
        case Quaretix.InShop.BusinessLayer.EnumOrderState.SENDED_TO_BRANCH:
          return InstanceInfo.Infrastructure.LanguageManager.GetString( "OrdersCodebook.OrderState." + state.ToString() );
      }

      return InstanceInfo.Infrastructure.LanguageManager.GetString( 1364 );
    }

    /// <summary>
    /// Creates the view once and reuses it. The panel is hidden when the order has no optional
    /// fields.
    /// </summary>
    private void ShowOptionalFields(Order order)
    {
      if ( optionalFieldsView == null )
      {
        if ( optionalFieldsView == null )
        {
          optionalFieldsView = new Frames.OptionalFieldsView( InstanceInfo.Infrastructure );
          optionalFieldsView.Dock = DockStyle.Fill;
          pnlOptionalFields.Controls.Add( optionalFieldsView );
        }
      }

      optionalFieldsView.ShowOrderOptionalFields( order );
      pnlOptionalFields.Visible = ( order.OrderOptionalFields.Count > 0 );
    }

    /// <summary>
    /// Gray mode replaces the value with one fixed placeholder string and switches the colour to
    /// GrayText. Otherwise the value is shown in the normal text colour.
    /// </summary>
    private void PutValueToTextBox( TextBox tb , string value , bool grayText )
    {
      tb.Text = grayText ? infrastructure.LanguageManager.GetString( 73 ) : value;
      tb.ForeColor = grayText ? SystemColors.GrayText : SystemColors.ControlText;
    }

    /// <summary>
    /// Same as the other overload, but the caller supplies the placeholder, so each field can say
    /// why it has no value.
    /// </summary>
    private void PutValueToTextBox( TextBox tb , string value , bool grayText , string nullValue )
    {
      tb.Text = grayText ? nullValue : value;
      tb.ForeColor = grayText ? SystemColors.GrayText : SystemColors.ControlText;
    }

    /// <summary>
    /// Keeps the left-docked columns at half the width; the Fill-docked right columns take the
    /// rest. Integer division: a 697 px client area gives 348 px columns.
    /// </summary>
    private void pnlClientArea_Resize(object sender, EventArgs e)
    {
      pnlParams.Width = pnlClientArea.Width / 2;
      pnlPrices.Width = pnlClientArea.Width / 2;
    }

    #region Rendering products

    /// <summary>
    /// Builds the whole product table as HTML in one pass, then loads it into the browser.
    /// </summary>
    private void ShowOrderedProducts( Order order )
    {
      ShowProducts = true;

      // The finally block resets ShowProducts even if rendering throws, so link handling is not
      // left switched off.
      try
      {
        if ( renderer == null )
        {
          renderer = new OrderedProductsHTMLRenderer();
          // The web form reads WWWAddress from the "Shop.Connection.<warehouse index>" config
          // section and wraps it in a search URL. If that section is missing, Script keeps the
          // renderer's own value.
          if ( _productDetailLinkOnWeb )
          {
            String connection = "Shop.Connection." + InstanceInfo.Infrastructure.WarehouseIndex;
            if ( InstanceInfo.Infrastructure.ConfigManager.SectionExists( connection ) )
            {
              renderer.Script = InstanceInfo.Infrastructure.ConfigManager.ReadValue( connection , "WWWAddress" );
              renderer.Script = "http://" + renderer.Script + "/inshop/scripts/shop.aspx?action=dosearch&productcataloguenumber=";
            }
          }
          else
          {
            // In-designer link template; the {CATALOGUENUMBER} placeholder stays in the string as
            // written here.
            renderer.Script = "agend:products:starttempfilters;searchitem:{CATALOGUENUMBER};openitem:";
          }
        }

        // The extra columns are chosen once from all products, so the header and every row share
        // the same column set and order.
        List<Orders.DynamicParametersEnum> dynamicParmetersToShow;
        List<string> dynamicHeaderParameters;
        dynamicParmetersToShow = GetDynamicParametersToShow(order.OrderedProducts);
        dynamicHeaderParameters = GetDynamicHeaderParameters(order.OrderedProducts, dynamicParmetersToShow);

        renderer.BeginRender();
        // Eight fixed column captions, followed by the dynamic column keys and their captions.
        renderer.AddHeader( infrastructure.LanguageManager.GetString( 1136 ) , infrastructure.LanguageManager.GetString( 1137 ) , infrastructure.LanguageManager.GetString( 1138 ) , infrastructure.LanguageManager.GetString( 1139 ) , infrastructure.LanguageManager.GetString( 1140 ) , infrastructure.LanguageManager.GetString( 1141 ) , infrastructure.LanguageManager.GetString( 1142 ) , infrastructure.LanguageManager.GetString( 1143 ), dynamicParmetersToShow, dynamicHeaderParameters );

        for ( int idx = 0 ; idx < order.OrderedProducts.Count ; idx++ )
        {
          OrderedProduct prod = order.OrderedProducts[ idx ];

          List<string> dynamicParameters;
          dynamicParameters = GetDynamicParameters(prod, dynamicParmetersToShow);

          // An unset VAT rate shows a bare "%"; 21 shows "21%".
          string vatRate = "%";
          if ( prod.VATRateValue != int.MinValue ) vatRate = string.Format( "{0}%" , prod.VATRateValue );
          string customerPieces = string.Empty;
          // The customer quantity column stays empty unless CustomerPieces is positive. It uses
          // the same measurement unit as Pieces.
          if ( prod.CustomerPieces > 0 ) customerPieces = string.Format( "{0} {1}" , prod.CustomerPieces, prod.OrderedProductBase.MeasurementUnit );

          // The trailing arguments pass the cancelled flag and the inverse of WasInOriginalOrder,
          // so rows added after the original order are marked.
          renderer.AddProduct( string.Empty , prod.IDProduct , prod.NameForMerch , prod.CatalogueNumber , string.Format( "{0} {1}" , prod.Pieces , prod.OrderedProductBase.MeasurementUnit ) , customerPieces , order.Currency.FormatPrice( prod.PiecePrice ) , order.Currency.FormatPrice( prod.PiecePriceWithVAT ) , vatRate , order.Currency.FormatPrice( prod.AllPiecesPrice ) , order.Currency.FormatPrice( prod.AllPiecesPriceWithVAT ) , prod.BuyedForPoints , prod.PriceInPoints , prod.AsGift , dynamicParmetersToShow , dynamicParameters , prod.Cancelled, !prod.WasInOriginalOrder,  true );

          for ( int idxProp = 0 ; idxProp < prod.OrderedProductBase.DecidedProductProperties.Count ; idxProp++ )
          {
            string value = string.Empty;
            object valueForMerch = prod.OrderedProductBase.DecidedProductProperties[ idxProp ].ValueForMerch;
            // Boolean property values are shown with the same yes/no strings as the flags above;
            // all other values use ToString.
            if ( valueForMerch.GetType() == typeof( bool ) ) value =  ((bool)valueForMerch) ? infrastructure.LanguageManager.GetString( 1325 ) : infrastructure.LanguageManager.GetString( 1326 );
            else                                             value = valueForMerch.ToString();

            // Prefers the merchant-facing property name and falls back to the customer-facing one
            // when it is empty.
            string name = string.IsNullOrEmpty( prod.OrderedProductBase.DecidedProductProperties[ idxProp ].PropertyNameForMerch ) ? prod.OrderedProductBase.DecidedProductProperties[ idxProp ].PropertyNameForCust : prod.OrderedProductBase.DecidedProductProperties[ idxProp ].PropertyNameForMerch;
            renderer.AddProperty( name , value , false );
          }

          if ( prod.ComponentOfOrderedProducts.Count > 0 )
          {
            // Groups component indexes by IDComponentGroup. Example: groups 7, 3, 7 give {7: [0,
            // 2], 3: [1]}. Order inside a group follows the component list. Hashtable key order is
            // not insertion order, so the order of groups can differ from the list.
            Hashtable h1 = new Hashtable();
            for ( int idxComp = 0 ; idxComp < prod.ComponentOfOrderedProducts.Count ; idxComp++ )
            {
              List<int> lst = ( List<int> )h1[ prod.ComponentOfOrderedProducts[ idxComp ].IDComponentGroup ];
              if ( lst == null )
              {
                lst = new List<int>();
                h1.Add( prod.ComponentOfOrderedProducts[ idxComp ].IDComponentGroup , lst );
              }

              lst.Add( idxComp );
            }

            foreach ( int key in h1.Keys )
            {
              // Each group's caption is taken from its first component.
              ComponentOfOrderedProduct cprod = prod.ComponentOfOrderedProducts[ ( ( List<int> )h1[ key ] )[ 0 ] ];
              renderer.AddComponentGroup( cprod.ComponentGroupNameForMerch );
              List<int> lst = ( List<int> )h1[ key ];
              for ( int idxComp = 0 ; idxComp < lst.Count ; idxComp++ )
              {
                cprod = prod.ComponentOfOrderedProducts[ lst[ idxComp ] ];
                // Component quantities use the parent product's measurement unit, not the
                // component's.
                renderer.AddComponent( cprod.IDProduct , cprod.OrderedProductBase.ProductNameForMerch , cprod.OrderedProductBase.CatalogueNumber , string.Format( "{0} {1}" , cprod.OrderedProductBase.Pieces , prod.OrderedProductBase.MeasurementUnit ) , order.Currency.FormatPrice( cprod.OrderedProductBase.PiecePrice ) , order.Currency.FormatPrice( cprod.OrderedProductBase.PiecePriceWithVAT ) , string.Format( "{0}%" , cprod.OrderedProductBase.VATRateValue ) , order.Currency.FormatPrice( cprod.OrderedProductBase.AllPiecesPrice ) , order.Currency.FormatPrice( cprod.OrderedProductBase.AllPiecesPriceWithVAT ) );
                for ( int idxProp = 0 ; idxProp < cprod.OrderedProductBase.DecidedProductProperties.Count ; idxProp++ )
                {
                  string value = string.Empty;
                  object valueForMerch = cprod.OrderedProductBase.DecidedProductProperties[ idxProp ].ValueForMerch;
                  if ( valueForMerch.GetType() == typeof( bool ) ) value =  ((bool)valueForMerch) ? infrastructure.LanguageManager.GetString( 1325 ) : infrastructure.LanguageManager.GetString( 1326 );
                  else                                             value = valueForMerch.ToString();
                  // The third argument is true here and false for top-level product properties,
                  // which marks these as component properties.
                  renderer.AddProperty( cprod.OrderedProductBase.DecidedProductProperties[ idxProp ].PropertyNameForMerch , value , true );
                }
              }
            }
          }
        }

        // Discounts are appended after all products and components, each formatted with the order
        // currency.
        for ( int i = 0 ; i < order.AppliedDiscounts.Count ; i++ )
        {
          renderer.AddAppliedDiscount( order.Currency , order.AppliedDiscounts[ i ] );
        }

        renderer.EndRender();
        // ShowProducts is still true here, so the Navigating handler leaves this load alone.
        wbOrderedProducts.DocumentText = renderer.InnerHTML;
      }
      finally
      {
        ShowProducts = false;
      }
    }

    /// <summary>
    /// Adds a column key when at least one product has a non-empty value for it, with no
    /// duplicates, in the fixed check order. Example: one product with only ProductNo and another
    /// with EAN gives [EAN, ProductNo]. An exception is logged, and the list built so far is
    /// returned.
    /// </summary>
    private List<Orders.DynamicParametersEnum> GetDynamicParametersToShow(OrderedProductCollection orderedProductCollection)
    {
      List<Orders.DynamicParametersEnum> result = new List<Orders.DynamicParametersEnum>();
      try
      {
        foreach ( OrderedProduct orderedProduct in orderedProductCollection )
        {
          if ( !string.IsNullOrEmpty( orderedProduct.EAN ) )
            if ( !result.Contains( Orders.DynamicParametersEnum.EAN ) ) result.Add( Orders.DynamicParametersEnum.EAN );

          if ( !string.IsNullOrEmpty( orderedProduct.ProductNo ) )
            if ( !result.Contains( Orders.DynamicParametersEnum.ProductNo ) ) result.Add( Orders.DynamicParametersEnum.ProductNo );

          if ( !string.IsNullOrEmpty( orderedProduct.UserField1 ) )
            if ( !result.Contains( Orders.DynamicParametersEnum.UserField1 ) ) result.Add( Orders.DynamicParametersEnum.UserField1 );

          if ( !string.IsNullOrEmpty( orderedProduct.UserField2 ) )
            if ( !result.Contains( Orders.DynamicParametersEnum.UserField2 ) ) result.Add( Orders.DynamicParametersEnum.UserField2 );

          if ( !string.IsNullOrEmpty( orderedProduct.UserField3 ) )
            if ( !result.Contains( Orders.DynamicParametersEnum.UserField3 ) ) result.Add( Orders.DynamicParametersEnum.UserField3 );
        }
      }
      catch ( Exception e )
      {
        ProtocolSender.Instance.LogException( e , InstanceInfo.Infrastructure );
      }

      return result;
    }

    /// <summary>
    /// Returns captions parallel to the key list. The three user fields share one format string,
    /// filled with 1, 2 or 3. On an exception it logs and returns the captions built so far.
    /// </summary>
    private List<string> GetDynamicHeaderParameters(OrderedProductCollection orderedProductCollection, List<Orders.DynamicParametersEnum> dynamicParamtersToShow)
    {
      List<string> result = new List<string>();
      try
      {
        foreach ( Orders.DynamicParametersEnum dynamicParameterToShow in dynamicParamtersToShow )
        {
          switch ( dynamicParameterToShow )
          {
            case Orders.DynamicParametersEnum.EAN:
              result.Add( infrastructure.LanguageManager.GetString( 3890 ) );
              break;
            case Orders.DynamicParametersEnum.ProductNo:
              result.Add( infrastructure.LanguageManager.GetString( 3891 ) );
              break;
            case Orders.DynamicParametersEnum.UserField1:
              result.Add( string.Format( infrastructure.LanguageManager.GetString( 1202 ), 1 ) );
              break;
            case Orders.DynamicParametersEnum.UserField2:
              result.Add( string.Format( infrastructure.LanguageManager.GetString( 1202 ), 2 ) );
              break;
            case Orders.DynamicParametersEnum.UserField3:
              result.Add( string.Format( infrastructure.LanguageManager.GetString( 1202 ), 3 ) );
              break;
          }
        }
      }
      catch ( Exception e )
      {
        ProtocolSender.Instance.LogException( e , InstanceInfo.Infrastructure );
      }

      return result;
    }

    /// <summary>
    /// Returns one value per requested column in the same order, including empty values, so row
    /// cells line up with the header.
    /// </summary>
    private List<string> GetDynamicParameters(OrderedProduct orderedProduct, List<Orders.DynamicParametersEnum> dynamicParamtersToShow)
    {
      List<string> result = new List<string>();
      try
      {
        foreach ( Orders.DynamicParametersEnum dynamicParameterToShow in dynamicParamtersToShow )
        {
          switch ( dynamicParameterToShow )
          {
            case Orders.DynamicParametersEnum.EAN:
              result.Add( orderedProduct.EAN );
              break;
            case Orders.DynamicParametersEnum.ProductNo:
              result.Add( orderedProduct.ProductNo );
              break;
            case Orders.DynamicParametersEnum.UserField1:
              result.Add( orderedProduct.UserField1 );
              break;
            case Orders.DynamicParametersEnum.UserField2:
              result.Add( orderedProduct.UserField2 );
              break;
            case Orders.DynamicParametersEnum.UserField3:
              result.Add( orderedProduct.UserField3 );
              break;
          }
        }
      }
      catch ( Exception e )
      {
        ProtocolSender.Instance.LogException( e , InstanceInfo.Infrastructure );
      }

      return result;
    }

    private void wbOrderedProducts_DocumentCompleted( object sender , WebBrowserDocumentCompletedEventArgs e )
    {
    }

    private void wbOrderedProducts_Navigating( object sender , WebBrowserNavigatingEventArgs e )
    {
      // The wait cursor is shown for the handler's duration and restored in finally.
      Cursor.Current = Cursors.WaitCursor;
      try
      {
        // Links are handled only outside rendering. "agend:" links go to the ContentPanel module's
        // FollowLink and the browser stays put. "dosearch" links open in the system handler when
        // they are http or https, and are cancelled either way. All other URLs navigate normally.
        if ( !ShowProducts )
        {
          if ( e.Url.AbsoluteUri.Contains( "agend:" ) )
          {
            string link = e.Url.AbsoluteUri;
            InstanceInfo.Invoker.InvokeModuleMethod( "ContentPanel" , "FollowLink" , new object[] { link } );
            e.Cancel = true;
          }
          else if ( e.Url.AbsoluteUri.Contains( "dosearch" ) )
          {
            if ( e.Url.Scheme == Uri.UriSchemeHttp || e.Url.Scheme == Uri.UriSchemeHttps )
            {
              Process p = new Process();
              p.StartInfo.FileName = e.Url.AbsoluteUri;
              p.Start();
            }
            e.Cancel = true;
          }
        }
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }

    private void wbOrderedProducts_PreviewKeyDown( object sender , PreviewKeyDownEventArgs e )
    {
      // Browser shortcuts are enabled only for Ctrl+C, so copying works while every other shortcut
      // stays off.
      if ( e.Control && e.KeyCode == Keys.C )
      {
        wbOrderedProducts.WebBrowserShortcutsEnabled = true;
      }
      else
        wbOrderedProducts.WebBrowserShortcutsEnabled = false;
    }

    #endregion
  }
}
