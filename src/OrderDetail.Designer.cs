using System.Drawing;
using System.Windows.Forms;

using Quaretix.InShop.Designer.GUI.Components;

namespace Quaretix.InShop.Designer.Modules.Orders
{
  partial class OrderDetail
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose( bool disposing )
    {
      if ( disposing && ( components != null ) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( OrderDetail ) );
      this.avGradientPanel2 = new AVGradientPanel();
      this.pnlClientArea = new Panel();
      this.panel3 = new Panel();
      this.wbOrderedProducts = new WebBrowser();
      this.gpProducts = new AVGradientPanel();
      this.pnlOptionalFields = new Panel();
      this.pnlComment = new Panel();
      this.tbComment = new TextBox();
      this.gpComment = new AVGradientPanel();
      this.pnlPicture = new Panel();
      this.tableLayoutPanel1 = new TableLayoutPanel();
      this.panel2 = new Panel();
      this.tableLayoutPanel2 = new TableLayoutPanel();
      this.panel4 = new Panel();
      this.lblDeliveryPointName = new Label();
      this.leDeliveryMethodStatus = new AVLabeledEdit();
      this.pbDeliveryStatus = new PictureBox();
      this.ulPostage = new UnderlineLabel();
      this.leDeliveryMethod = new AVLabeledEdit();
      this.lePostageVAT = new AVLabeledEdit();
      this.lePostagePriceVAT = new AVLabeledEdit();
      this.lePostagePrice = new AVLabeledEdit();
      this.panel5 = new Panel();
      this.ulPacking = new UnderlineLabel();
      this.lePackingVAT = new AVLabeledEdit();
      this.lePackingPriceVAT = new AVLabeledEdit();
      this.leDeliveryMethodPrice = new AVLabeledEdit();
      this.leDeliveryMethodPriceVAT = new AVLabeledEdit();
      this.lePackingPrice = new AVLabeledEdit();
      this.gpDeliveryMethod = new AVGradientPanel();
      this.panel1 = new Panel();
      this.lePaymentVAT = new AVLabeledEdit();
      this.pbPaymentStatus = new PictureBox();
      this.leVarSymbol = new AVLabeledEdit();
      this.lePaymentStatus = new AVLabeledEdit();
      this.lePaymentAccepted = new AVLabeledEdit();
      this.lePaymentIssued = new AVLabeledEdit();
      this.lePaymentPriceVAT = new AVLabeledEdit();
      this.gpPaymentMethod = new AVGradientPanel();
      this.lePaymentPrice = new AVLabeledEdit();
      this.lePayment = new AVLabeledEdit();
      this.pnlEETMain = new Panel();
      this.panel8 = new Panel();
      this.leEETAmount = new AVLabeledEdit();
      this.leEETRate = new AVLabeledEdit();
      this.lblEETMode = new Label();
      this.leEETBKP = new AVLabeledEdit();
      this.leEETFIK = new AVLabeledEdit();
      this.leEETDocNum = new AVLabeledEdit();
      this.pnlEETCaption = new AVGradientPanel();
      this.lblEETMessage = new Label();
      this.leEETPKP = new AVLabeledEdit();
      this.pnlDescriptions = new Panel();
      this.pnlEnhancedDescription = new Panel();
      this.leMerchantPriceAndPaymentVAT = new AVLabeledEdit();
      this.gpPayment = new AVGradientPanel();
      this.leMerchantPriceAndPayment = new AVLabeledEdit();
      this.pnlPrices = new Panel();
      this.leMerchantPriceVAT = new AVLabeledEdit();
      this.leMerchantPrice = new AVLabeledEdit();
      this.gpPrices = new AVGradientPanel();
      this.pnlFirstLine = new Panel();
      this.pnlKeywords = new Panel();
      this.tbDeliveryAddress = new TextBox();
      this.gpDeliveryAddress = new AVGradientPanel();
      this.tbInvoiceAddress = new TextBox();
      this.gpInvoiceAddress = new AVGradientPanel();
      this.pnlParams = new Panel();
      this.pbAuctionProvider = new PictureBox();
      this.lbAuctionTransaction = new LinkLabel();
      this.lePreorder = new AVLabeledEdit();
      this.pbOrderStatus = new PictureBox();
      this.leAccounted = new AVLabeledEdit();
      this.leCancelled = new AVLabeledEdit();
      this.leStatus = new AVLabeledEdit();
      this.leExecuted = new AVLabeledEdit();
      this.leAccepted = new AVLabeledEdit();
      this.leCreatedOn = new AVLabeledEdit();
      this.gpParameters = new AVGradientPanel();
      this.tbCategoryPath = new TextBox();
      this.pbImage = new PictureBox();
      this.tbItemName = new TextBox();
      this.avGradientPanel2.SuspendLayout();
      this.pnlClientArea.SuspendLayout();
      this.panel3.SuspendLayout();
      this.pnlComment.SuspendLayout();
      this.pnlPicture.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      this.panel2.SuspendLayout();
      this.tableLayoutPanel2.SuspendLayout();
      this.panel4.SuspendLayout();
      ( ( System.ComponentModel.ISupportInitialize )( this.pbDeliveryStatus ) ).BeginInit();
      this.panel5.SuspendLayout();
      this.panel1.SuspendLayout();
      ( ( System.ComponentModel.ISupportInitialize )( this.pbPaymentStatus ) ).BeginInit();
      this.pnlEETMain.SuspendLayout();
      this.panel8.SuspendLayout();
      this.pnlDescriptions.SuspendLayout();
      this.pnlEnhancedDescription.SuspendLayout();
      this.pnlPrices.SuspendLayout();
      this.pnlFirstLine.SuspendLayout();
      this.pnlKeywords.SuspendLayout();
      this.pnlParams.SuspendLayout();
      ( ( System.ComponentModel.ISupportInitialize )( this.pbAuctionProvider ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize )( this.pbOrderStatus ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize )( this.pbImage ) ).BeginInit();
      this.SuspendLayout();
      // 
      // avGradientPanel2
      // 
      this.avGradientPanel2.BackColor = Color.White;
      this.avGradientPanel2.BackgroundImageAlign = default( ImageAlign );
      this.avGradientPanel2.BackgroundImageEnabled = false;
      this.avGradientPanel2.ColorGradientEnd = SystemColors.ControlLight;
      this.avGradientPanel2.ColorGradientStart = SystemColors.ControlLightLight;
      this.avGradientPanel2.Controls.Add( this.pnlClientArea );
      this.avGradientPanel2.Controls.Add( this.tbCategoryPath );
      this.avGradientPanel2.Controls.Add( this.pbImage );
      this.avGradientPanel2.Controls.Add( this.tbItemName );
      this.avGradientPanel2.Dock = DockStyle.Fill;
      this.avGradientPanel2.DoubleBufferedEnabled = true;
      this.avGradientPanel2.DrawBottomLine = true;
      this.avGradientPanel2.DrawGradient = false;
      this.avGradientPanel2.DrawLeftLine = true;
      this.avGradientPanel2.DrawRightLine = true;
      this.avGradientPanel2.DrawTopLine = true;
      this.avGradientPanel2.FrameBottomColor = Color.Gray;
      this.avGradientPanel2.FrameLeftColor = Color.Gray;
      this.avGradientPanel2.FrameRightColor = Color.Gray;
      this.avGradientPanel2.FrameTopColor = Color.Gray;
      this.avGradientPanel2.GradientAngle = 90F;
      this.avGradientPanel2.HorizontalStringAlignment = StringAlignment.Center;
      this.avGradientPanel2.Image = null;
      this.avGradientPanel2.ImageXPos = 4;
      this.avGradientPanel2.ImageYPos = 3;
      this.avGradientPanel2.InnerMargin = new Padding( 0 );
      this.avGradientPanel2.Location = new Point( 0, 0 );
      this.avGradientPanel2.Name = "avGradientPanel2";
      this.avGradientPanel2.Resizable = false;
      this.avGradientPanel2.Size = new Size( 715, 767 );
      this.avGradientPanel2.TabIndex = 6;
      this.avGradientPanel2.TextMargin = new Padding( 0 );
      this.avGradientPanel2.ThemesEnabled = true;
      this.avGradientPanel2.VerticalStringAlignment = StringAlignment.Center;
      // 
      // pnlClientArea
      // 
      this.pnlClientArea.Anchor = ( ( AnchorStyles )( ( ( ( AnchorStyles.Top | AnchorStyles.Bottom ) | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
      this.pnlClientArea.AutoScroll = true;
      this.pnlClientArea.Controls.Add( this.panel3 );
      this.pnlClientArea.Controls.Add( this.pnlPicture );
      this.pnlClientArea.Controls.Add( this.pnlEETMain );
      this.pnlClientArea.Controls.Add( this.pnlDescriptions );
      this.pnlClientArea.Controls.Add( this.pnlFirstLine );
      this.pnlClientArea.Location = new Point( 9, 57 );
      this.pnlClientArea.Name = "pnlClientArea";
      this.pnlClientArea.Size = new Size( 697, 699 );
      this.pnlClientArea.TabIndex = 14;
      this.pnlClientArea.Resize += new System.EventHandler( this.pnlClientArea_Resize );
      // 
      // panel3
      // 
      this.panel3.Controls.Add( this.wbOrderedProducts );
      this.panel3.Controls.Add( this.gpProducts );
      this.panel3.Controls.Add( this.pnlOptionalFields );
      this.panel3.Controls.Add( this.pnlComment );
      this.panel3.Dock = DockStyle.Top;
      this.panel3.Location = new Point( 0, 549 );
      this.panel3.MinimumSize = new Size( 0, 50 );
      this.panel3.Name = "panel3";
      this.panel3.Padding = new Padding( 0, 10, 0, 0 );
      this.panel3.Size = new Size( 680, 278 );
      this.panel3.TabIndex = 5;
      // 
      // wbOrderedProducts
      // 
      this.wbOrderedProducts.AllowWebBrowserDrop = false;
      this.wbOrderedProducts.Dock = DockStyle.Fill;
      this.wbOrderedProducts.IsWebBrowserContextMenuEnabled = false;
      this.wbOrderedProducts.Location = new Point( 0, 193 );
      this.wbOrderedProducts.MinimumSize = new Size( 20, 20 );
      this.wbOrderedProducts.Name = "wbOrderedProducts";
      this.wbOrderedProducts.Size = new Size( 680, 85 );
      this.wbOrderedProducts.TabIndex = 14;
      this.wbOrderedProducts.WebBrowserShortcutsEnabled = false;
      this.wbOrderedProducts.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler( this.wbOrderedProducts_DocumentCompleted );
      this.wbOrderedProducts.Navigating += new WebBrowserNavigatingEventHandler( this.wbOrderedProducts_Navigating );
      this.wbOrderedProducts.PreviewKeyDown += new PreviewKeyDownEventHandler( this.wbOrderedProducts_PreviewKeyDown );
      // 
      // gpProducts
      // 
      this.gpProducts.BackgroundImageAlign = default( ImageAlign );
      this.gpProducts.BackgroundImageEnabled = false;
      this.gpProducts.ColorGradientEnd = SystemColors.ControlLightLight;
      this.gpProducts.ColorGradientStart = SystemColors.ControlLight;
      this.gpProducts.Dock = DockStyle.Top;
      this.gpProducts.DoubleBufferedEnabled = true;
      this.gpProducts.DrawBottomLine = false;
      this.gpProducts.DrawGradient = true;
      this.gpProducts.DrawLeftLine = false;
      this.gpProducts.DrawRightLine = false;
      this.gpProducts.DrawTopLine = false;
      this.gpProducts.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.gpProducts.FrameBottomColor = Color.Gray;
      this.gpProducts.FrameLeftColor = Color.Gray;
      this.gpProducts.FrameRightColor = Color.Gray;
      this.gpProducts.FrameTopColor = Color.Gray;
      this.gpProducts.GradientAngle = 0F;
      this.gpProducts.HorizontalStringAlignment = StringAlignment.Near;
      this.gpProducts.Image = null;
      this.gpProducts.ImageXPos = 4;
      this.gpProducts.ImageYPos = 3;
      this.gpProducts.InnerMargin = new Padding( 0 );
      this.gpProducts.Location = new Point( 0, 178 );
      this.gpProducts.Name = "gpProducts";
      this.gpProducts.Resizable = false;
      this.gpProducts.Size = new Size( 680, 15 );
      this.gpProducts.TabIndex = 13;
      this.gpProducts.Text = "Vyrobky v objednavce";
      this.gpProducts.TextMargin = new Padding( 0 );
      this.gpProducts.ThemesEnabled = true;
      this.gpProducts.VerticalStringAlignment = StringAlignment.Center;
      // 
      // pnlOptionalFields
      // 
      this.pnlOptionalFields.Dock = DockStyle.Top;
      this.pnlOptionalFields.Location = new Point( 0, 78 );
      this.pnlOptionalFields.Name = "pnlOptionalFields";
      this.pnlOptionalFields.Padding = new Padding( 0, 0, 0, 10 );
      this.pnlOptionalFields.Size = new Size( 680, 100 );
      this.pnlOptionalFields.TabIndex = 15;
      // 
      // pnlComment
      // 
      this.pnlComment.Controls.Add( this.tbComment );
      this.pnlComment.Controls.Add( this.gpComment );
      this.pnlComment.Dock = DockStyle.Top;
      this.pnlComment.Location = new Point( 0, 10 );
      this.pnlComment.Name = "pnlComment";
      this.pnlComment.Padding = new Padding( 0, 0, 0, 10 );
      this.pnlComment.Size = new Size( 680, 68 );
      this.pnlComment.TabIndex = 16;
      // 
      // tbComment
      // 
      this.tbComment.BackColor = SystemColors.Window;
      this.tbComment.BorderStyle = BorderStyle.None;
      this.tbComment.Dock = DockStyle.Fill;
      this.tbComment.Location = new Point( 0, 15 );
      this.tbComment.Multiline = true;
      this.tbComment.Name = "tbComment";
      this.tbComment.ReadOnly = true;
      this.tbComment.ScrollBars = ScrollBars.Vertical;
      this.tbComment.Size = new Size( 680, 43 );
      this.tbComment.TabIndex = 16;
      // 
      // gpComment
      // 
      this.gpComment.BackgroundImageAlign = default( ImageAlign );
      this.gpComment.BackgroundImageEnabled = false;
      this.gpComment.ColorGradientEnd = SystemColors.ControlLightLight;
      this.gpComment.ColorGradientStart = SystemColors.ControlLight;
      this.gpComment.Dock = DockStyle.Top;
      this.gpComment.DoubleBufferedEnabled = true;
      this.gpComment.DrawBottomLine = false;
      this.gpComment.DrawGradient = true;
      this.gpComment.DrawLeftLine = false;
      this.gpComment.DrawRightLine = false;
      this.gpComment.DrawTopLine = false;
      this.gpComment.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.gpComment.FrameBottomColor = Color.Gray;
      this.gpComment.FrameLeftColor = Color.Gray;
      this.gpComment.FrameRightColor = Color.Gray;
      this.gpComment.FrameTopColor = Color.Gray;
      this.gpComment.GradientAngle = 0F;
      this.gpComment.HorizontalStringAlignment = StringAlignment.Near;
      this.gpComment.Image = null;
      this.gpComment.ImageXPos = 4;
      this.gpComment.ImageYPos = 3;
      this.gpComment.InnerMargin = new Padding( 0 );
      this.gpComment.Location = new Point( 0, 0 );
      this.gpComment.Name = "gpComment";
      this.gpComment.Resizable = false;
      this.gpComment.Size = new Size( 680, 15 );
      this.gpComment.TabIndex = 15;
      this.gpComment.Text = "poznamka";
      this.gpComment.TextMargin = new Padding( 0 );
      this.gpComment.ThemesEnabled = true;
      this.gpComment.VerticalStringAlignment = StringAlignment.Center;
      // 
      // pnlPicture
      // 
      this.pnlPicture.Controls.Add( this.tableLayoutPanel1 );
      this.pnlPicture.Dock = DockStyle.Top;
      this.pnlPicture.Location = new Point( 0, 375 );
      this.pnlPicture.MinimumSize = new Size( 0, 50 );
      this.pnlPicture.Name = "pnlPicture";
      this.pnlPicture.Padding = new Padding( 0, 10, 0, 0 );
      this.pnlPicture.Size = new Size( 680, 174 );
      this.pnlPicture.TabIndex = 4;
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.ColumnCount = 2;
      this.tableLayoutPanel1.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 40F ) );
      this.tableLayoutPanel1.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 60F ) );
      this.tableLayoutPanel1.Controls.Add( this.panel2, 1, 0 );
      this.tableLayoutPanel1.Controls.Add( this.panel1, 0, 0 );
      this.tableLayoutPanel1.Dock = DockStyle.Fill;
      this.tableLayoutPanel1.Location = new Point( 0, 10 );
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 1;
      this.tableLayoutPanel1.RowStyles.Add( new RowStyle( SizeType.Percent, 100F ) );
      this.tableLayoutPanel1.Size = new Size( 680, 164 );
      this.tableLayoutPanel1.TabIndex = 14;
      // 
      // panel2
      // 
      this.panel2.Controls.Add( this.tableLayoutPanel2 );
      this.panel2.Controls.Add( this.gpDeliveryMethod );
      this.panel2.Dock = DockStyle.Fill;
      this.panel2.Location = new Point( 275, 3 );
      this.panel2.Name = "panel2";
      this.panel2.Padding = new Padding( 5, 0, 0, 0 );
      this.panel2.Size = new Size( 402, 158 );
      this.panel2.TabIndex = 1;
      // 
      // tableLayoutPanel2
      // 
      this.tableLayoutPanel2.ColumnCount = 2;
      this.tableLayoutPanel2.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 50F ) );
      this.tableLayoutPanel2.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 50F ) );
      this.tableLayoutPanel2.Controls.Add( this.panel4, 0, 0 );
      this.tableLayoutPanel2.Controls.Add( this.panel5, 1, 0 );
      this.tableLayoutPanel2.Dock = DockStyle.Fill;
      this.tableLayoutPanel2.Location = new Point( 5, 15 );
      this.tableLayoutPanel2.Name = "tableLayoutPanel2";
      this.tableLayoutPanel2.RowCount = 1;
      this.tableLayoutPanel2.RowStyles.Add( new RowStyle( SizeType.Percent, 50F ) );
      this.tableLayoutPanel2.Size = new Size( 397, 143 );
      this.tableLayoutPanel2.TabIndex = 15;
      // 
      // panel4
      // 
      this.panel4.Controls.Add( this.lblDeliveryPointName );
      this.panel4.Controls.Add( this.leDeliveryMethodStatus );
      this.panel4.Controls.Add( this.pbDeliveryStatus );
      this.panel4.Controls.Add( this.ulPostage );
      this.panel4.Controls.Add( this.leDeliveryMethod );
      this.panel4.Controls.Add( this.lePostageVAT );
      this.panel4.Controls.Add( this.lePostagePriceVAT );
      this.panel4.Controls.Add( this.lePostagePrice );
      this.panel4.Dock = DockStyle.Fill;
      this.panel4.Location = new Point( 0, 0 );
      this.panel4.Margin = new Padding( 0 );
      this.panel4.Name = "panel4";
      this.panel4.Size = new Size( 198, 143 );
      this.panel4.TabIndex = 0;
      // 
      // lblDeliveryPointName
      // 
      this.lblDeliveryPointName.AutoSize = true;
      this.lblDeliveryPointName.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold );
      this.lblDeliveryPointName.Location = new Point( 92, 38 );
      this.lblDeliveryPointName.Name = "lblDeliveryPointName";
      this.lblDeliveryPointName.Size = new Size( 0, 13 );
      this.lblDeliveryPointName.TabIndex = 98;
      this.lblDeliveryPointName.Tag = "";
      // 
      // leDeliveryMethodStatus
      // 
      this.leDeliveryMethodStatus.AcceptsReturn = true;
      this.leDeliveryMethodStatus.AcceptsTab = true;
      this.leDeliveryMethodStatus.Anchor = ( ( AnchorStyles )( ( ( AnchorStyles.Top | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
      this.leDeliveryMethodStatus.BackColor = SystemColors.Window;
      this.leDeliveryMethodStatus.BorderStyle = BorderStyle.None;
      this.leDeliveryMethodStatus.ClearButtonVisible = false;
      this.leDeliveryMethodStatus.ClearOnBack = false;
      this.leDeliveryMethodStatus.EmptyText = "";
      this.leDeliveryMethodStatus.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leDeliveryMethodStatus.LabelFont = new Font( "Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leDeliveryMethodStatus.LabelPosition = default( LabelPosition );
      this.leDeliveryMethodStatus.LabelSpacing = 26;
      this.leDeliveryMethodStatus.LabelText = "Stav dopravy";
      this.leDeliveryMethodStatus.Location = new Point( 112, 18 );
      this.leDeliveryMethodStatus.Name = "leDeliveryMethodStatus";
      this.leDeliveryMethodStatus.ReadOnly = true;
      this.leDeliveryMethodStatus.Size = new Size( 89, 14 );
      this.leDeliveryMethodStatus.TabIndex = 88;
      this.leDeliveryMethodStatus.Text = "Prijata";
      // 
      // pbDeliveryStatus
      // 
      this.pbDeliveryStatus.BackColor = Color.Transparent;
      this.pbDeliveryStatus.Image = ( ( Image )( resources.GetObject( "pbDeliveryStatus.Image" ) ) );
      this.pbDeliveryStatus.Location = new Point( 92, 17 );
      this.pbDeliveryStatus.Name = "pbDeliveryStatus";
      this.pbDeliveryStatus.Size = new Size( 16, 16 );
      this.pbDeliveryStatus.SizeMode = PictureBoxSizeMode.AutoSize;
      this.pbDeliveryStatus.TabIndex = 89;
      this.pbDeliveryStatus.TabStop = false;
      // 
      // ulPostage
      // 
      this.ulPostage.Anchor = ( ( AnchorStyles )( ( ( AnchorStyles.Top | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
      this.ulPostage.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold );
      this.ulPostage.GradientEndColor = Color.White;
      this.ulPostage.GradientHeight = 1;
      this.ulPostage.GradientLength = 80;
      this.ulPostage.GradientStartColor = SystemColors.ControlDark;
      this.ulPostage.LineStartLeft = 0;
      this.ulPostage.LineStartTop = 14;
      this.ulPostage.Location = new Point( 6, 51 );
      this.ulPostage.Name = "ulPostage";
      this.ulPostage.Size = new Size( 192, 15 );
      this.ulPostage.TabIndex = 93;
      this.ulPostage.Text = "Postovne";
      // 
      // leDeliveryMethod
      // 
      this.leDeliveryMethod.AcceptsReturn = true;
      this.leDeliveryMethod.AcceptsTab = true;
      this.leDeliveryMethod.Anchor = ( ( AnchorStyles )( ( ( AnchorStyles.Top | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
      this.leDeliveryMethod.BackColor = SystemColors.Window;
      this.leDeliveryMethod.BorderStyle = BorderStyle.None;
      this.leDeliveryMethod.ClearButtonVisible = false;
      this.leDeliveryMethod.ClearOnBack = false;
      this.leDeliveryMethod.EmptyText = "";
      this.leDeliveryMethod.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leDeliveryMethod.LabelFont = new Font( "Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leDeliveryMethod.LabelPosition = default( LabelPosition );
      this.leDeliveryMethod.LabelSpacing = 8;
      this.leDeliveryMethod.LabelText = "Zpusob dopravy";
      this.leDeliveryMethod.Location = new Point( 94, 3 );
      this.leDeliveryMethod.Name = "leDeliveryMethod";
      this.leDeliveryMethod.ReadOnly = true;
      this.leDeliveryMethod.Size = new Size( 107, 14 );
      this.leDeliveryMethod.TabIndex = 85;
      this.leDeliveryMethod.Text = "Dobirka";
      // 
      // lePostageVAT
      // 
      this.lePostageVAT.AcceptsReturn = true;
      this.lePostageVAT.AcceptsTab = true;
      this.lePostageVAT.BackColor = SystemColors.Window;
      this.lePostageVAT.BorderStyle = BorderStyle.None;
      this.lePostageVAT.ClearButtonVisible = false;
      this.lePostageVAT.ClearOnBack = false;
      this.lePostageVAT.EmptyText = "";
      this.lePostageVAT.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.lePostageVAT.LabelFont = new Font( "Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.lePostageVAT.LabelPosition = default( LabelPosition );
      this.lePostageVAT.LabelSpacing = 8;
      this.lePostageVAT.LabelText = "Sazba DPH";
      this.lePostageVAT.Location = new Point( 105, 97 );
      this.lePostageVAT.Name = "lePostageVAT";
      this.lePostageVAT.ReadOnly = true;
      this.lePostageVAT.Size = new Size( 67, 14 );
      this.lePostageVAT.TabIndex = 92;
      this.lePostageVAT.Text = "0%";
      this.lePostageVAT.TextAlign = HorizontalAlignment.Right;
      // 
      // lePostagePriceVAT
      // 
      this.lePostagePriceVAT.AcceptsReturn = true;
      this.lePostagePriceVAT.AcceptsTab = true;
      this.lePostagePriceVAT.BackColor = SystemColors.Window;
      this.lePostagePriceVAT.BorderStyle = BorderStyle.None;
      this.lePostagePriceVAT.ClearButtonVisible = false;
      this.lePostagePriceVAT.ClearOnBack = false;
      this.lePostagePriceVAT.EmptyText = "";
      this.lePostagePriceVAT.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.lePostagePriceVAT.LabelFont = new Font( "Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.lePostagePriceVAT.LabelPosition = default( LabelPosition );
      this.lePostagePriceVAT.LabelSpacing = 8;
      this.lePostagePriceVAT.LabelText = "Postovne s DPH";
      this.lePostagePriceVAT.Location = new Point( 105, 83 );
      this.lePostagePriceVAT.Name = "lePostagePriceVAT";
      this.lePostagePriceVAT.ReadOnly = true;
      this.lePostagePriceVAT.Size = new Size( 67, 14 );
      this.lePostagePriceVAT.TabIndex = 91;
      this.lePostagePriceVAT.Text = "0 kc";
      this.lePostagePriceVAT.TextAlign = HorizontalAlignment.Right;
      // 
      // lePostagePrice
      // 
      this.lePostagePrice.AcceptsReturn = true;
      this.lePostagePrice.AcceptsTab = true;
      this.lePostagePrice.BackColor = SystemColors.Window;
      this.lePostagePrice.BorderStyle = BorderStyle.None;
      this.lePostagePrice.ClearButtonVisible = false;
      this.lePostagePrice.ClearOnBack = false;
      this.lePostagePrice.EmptyText = "";
      this.lePostagePrice.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.lePostagePrice.LabelFont = new Font( "Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.lePostagePrice.LabelPosition = default( LabelPosition );
      this.lePostagePrice.LabelSpacing = 8;
      this.lePostagePrice.LabelText = "Postovne";
      this.lePostagePrice.Location = new Point( 105, 69 );
      this.lePostagePrice.Name = "lePostagePrice";
      this.lePostagePrice.ReadOnly = true;
      this.lePostagePrice.Size = new Size( 67, 14 );
      this.lePostagePrice.TabIndex = 90;
      this.lePostagePrice.Text = "9999 kc";
      this.lePostagePrice.TextAlign = HorizontalAlignment.Right;
      // 
      // panel5
      // 
      this.panel5.Controls.Add( this.ulPacking );
      this.panel5.Controls.Add( this.lePackingVAT );
      this.panel5.Controls.Add( this.lePackingPriceVAT );
      this.panel5.Controls.Add( this.leDeliveryMethodPrice );
      this.panel5.Controls.Add( this.leDeliveryMethodPriceVAT );
      this.panel5.Controls.Add( this.lePackingPrice );
      this.panel5.Dock = DockStyle.Fill;
      this.panel5.Location = new Point( 198, 0 );
      this.panel5.Margin = new Padding( 0 );
      this.panel5.Name = "panel5";
      this.panel5.Size = new Size( 199, 143 );
      this.panel5.TabIndex = 1;
      // 
      // ulPacking
      // 
      this.ulPacking.Anchor = ( ( AnchorStyles )( ( ( AnchorStyles.Top | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
      this.ulPacking.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold );
      this.ulPacking.GradientEndColor = Color.White;
      this.ulPacking.GradientHeight = 1;
      this.ulPacking.GradientLength = 80;
      this.ulPacking.GradientStartColor = SystemColors.ControlDark;
      this.ulPacking.LineStartLeft = 0;
      this.ulPacking.LineStartTop = 14;
      this.ulPacking.Location = new Point( 6, 51 );
      this.ulPacking.Name = "ulPacking";
      this.ulPacking.Size = new Size( 192, 15 );
      this.ulPacking.TabIndex = 96;
      this.ulPacking.Text = "Balne";
      // 
      // lePackingVAT
      // 
      this.lePackingVAT.AcceptsReturn = true;
      this.lePackingVAT.AcceptsTab = true;
      this.lePackingVAT.BackColor = SystemColors.Window;
      this.lePackingVAT.BorderStyle = BorderStyle.None;
      this.lePackingVAT.ClearButtonVisible = false;
      this.lePackingVAT.ClearOnBack = false;
      this.lePackingVAT.EmptyText = "";
      this.lePackingVAT.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.lePackingVAT.LabelFont = new Font( "Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.lePackingVAT.LabelPosition = default( LabelPosition );
      this.lePackingVAT.LabelSpacing = 8;
      this.lePackingVAT.LabelText = "Sazba DPH";
      this.lePackingVAT.Location = new Point( 111, 97 );
      this.lePackingVAT.Name = "lePackingVAT";
      this.lePackingVAT.ReadOnly = true;
      this.lePackingVAT.Size = new Size( 70, 14 );
      this.lePackingVAT.TabIndex = 95;
      this.lePackingVAT.Text = "0%";
      this.lePackingVAT.TextAlign = HorizontalAlignment.Right;
      // 
      // lePackingPriceVAT
      // 
      this.lePackingPriceVAT.AcceptsReturn = true;
      this.lePackingPriceVAT.AcceptsTab = true;
      this.lePackingPriceVAT.BackColor = SystemColors.Window;
      this.lePackingPriceVAT.BorderStyle = BorderStyle.None;
      this.lePackingPriceVAT.ClearButtonVisible = false;
      this.lePackingPriceVAT.ClearOnBack = false;
      this.lePackingPriceVAT.EmptyText = "";
      this.lePackingPriceVAT.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.lePackingPriceVAT.LabelFont = new Font( "Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.lePackingPriceVAT.LabelPosition = default( LabelPosition );
      this.lePackingPriceVAT.LabelSpacing = 8;
      this.lePackingPriceVAT.LabelText = "Balne s DPH";
      this.lePackingPriceVAT.Location = new Point( 111, 83 );
      this.lePackingPriceVAT.Name = "lePackingPriceVAT";
      this.lePackingPriceVAT.ReadOnly = true;
      this.lePackingPriceVAT.Size = new Size( 70, 14 );
      this.lePackingPriceVAT.TabIndex = 94;
      this.lePackingPriceVAT.Text = "0 kc";
      this.lePackingPriceVAT.TextAlign = HorizontalAlignment.Right;
      // 
      // leDeliveryMethodPrice
      // 
      this.leDeliveryMethodPrice.AcceptsReturn = true;
      this.leDeliveryMethodPrice.AcceptsTab = true;
      this.leDeliveryMethodPrice.BackColor = SystemColors.Window;
      this.leDeliveryMethodPrice.BorderStyle = BorderStyle.None;
      this.leDeliveryMethodPrice.ClearButtonVisible = false;
      this.leDeliveryMethodPrice.ClearOnBack = false;
      this.leDeliveryMethodPrice.EmptyText = "";
      this.leDeliveryMethodPrice.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leDeliveryMethodPrice.LabelFont = new Font( "Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leDeliveryMethodPrice.LabelPosition = default( LabelPosition );
      this.leDeliveryMethodPrice.LabelSpacing = 8;
      this.leDeliveryMethodPrice.LabelText = "Celkova cena";
      this.leDeliveryMethodPrice.Location = new Point( 126, 3 );
      this.leDeliveryMethodPrice.MaximumSize = new Size( 70, 0 );
      this.leDeliveryMethodPrice.Name = "leDeliveryMethodPrice";
      this.leDeliveryMethodPrice.ReadOnly = true;
      this.leDeliveryMethodPrice.Size = new Size( 59, 14 );
      this.leDeliveryMethodPrice.TabIndex = 86;
      this.leDeliveryMethodPrice.Text = "0 kc";
      this.leDeliveryMethodPrice.TextAlign = HorizontalAlignment.Right;
      // 
      // leDeliveryMethodPriceVAT
      // 
      this.leDeliveryMethodPriceVAT.AcceptsReturn = true;
      this.leDeliveryMethodPriceVAT.AcceptsTab = true;
      this.leDeliveryMethodPriceVAT.BackColor = SystemColors.Window;
      this.leDeliveryMethodPriceVAT.BorderStyle = BorderStyle.None;
      this.leDeliveryMethodPriceVAT.ClearButtonVisible = false;
      this.leDeliveryMethodPriceVAT.ClearOnBack = false;
      this.leDeliveryMethodPriceVAT.EmptyText = "";
      this.leDeliveryMethodPriceVAT.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leDeliveryMethodPriceVAT.LabelFont = new Font( "Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leDeliveryMethodPriceVAT.LabelPosition = default( LabelPosition );
      this.leDeliveryMethodPriceVAT.LabelSpacing = 8;
      this.leDeliveryMethodPriceVAT.LabelText = "Celkova cena s DPH";
      this.leDeliveryMethodPriceVAT.Location = new Point( 126, 18 );
      this.leDeliveryMethodPriceVAT.MaximumSize = new Size( 70, 0 );
      this.leDeliveryMethodPriceVAT.Name = "leDeliveryMethodPriceVAT";
      this.leDeliveryMethodPriceVAT.ReadOnly = true;
      this.leDeliveryMethodPriceVAT.Size = new Size( 59, 14 );
      this.leDeliveryMethodPriceVAT.TabIndex = 87;
      this.leDeliveryMethodPriceVAT.Text = "0 kc";
      this.leDeliveryMethodPriceVAT.TextAlign = HorizontalAlignment.Right;
      // 
      // lePackingPrice
      // 
      this.lePackingPrice.AcceptsReturn = true;
      this.lePackingPrice.AcceptsTab = true;
      this.lePackingPrice.BackColor = SystemColors.Window;
      this.lePackingPrice.BorderStyle = BorderStyle.None;
      this.lePackingPrice.ClearButtonVisible = false;
      this.lePackingPrice.ClearOnBack = false;
      this.lePackingPrice.EmptyText = "";
      this.lePackingPrice.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.lePackingPrice.LabelFont = new Font( "Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.lePackingPrice.LabelPosition = default( LabelPosition );
      this.lePackingPrice.LabelSpacing = 8;
      this.lePackingPrice.LabelText = "Balne";
      this.lePackingPrice.Location = new Point( 111, 69 );
      this.lePackingPrice.Name = "lePackingPrice";
      this.lePackingPrice.ReadOnly = true;
      this.lePackingPrice.Size = new Size( 70, 14 );
      this.lePackingPrice.TabIndex = 93;
      this.lePackingPrice.Text = "0 kc";
      this.lePackingPrice.TextAlign = HorizontalAlignment.Right;
      // 
      // gpDeliveryMethod
      // 
      this.gpDeliveryMethod.BackgroundImageAlign = default( ImageAlign );
      this.gpDeliveryMethod.BackgroundImageEnabled = false;
      this.gpDeliveryMethod.ColorGradientEnd = SystemColors.ControlLightLight;
      this.gpDeliveryMethod.ColorGradientStart = SystemColors.ControlLight;
      this.gpDeliveryMethod.Dock = DockStyle.Top;
      this.gpDeliveryMethod.DoubleBufferedEnabled = true;
      this.gpDeliveryMethod.DrawBottomLine = false;
      this.gpDeliveryMethod.DrawGradient = true;
      this.gpDeliveryMethod.DrawLeftLine = false;
      this.gpDeliveryMethod.DrawRightLine = false;
      this.gpDeliveryMethod.DrawTopLine = false;
      this.gpDeliveryMethod.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.gpDeliveryMethod.FrameBottomColor = Color.Gray;
      this.gpDeliveryMethod.FrameLeftColor = Color.Gray;
      this.gpDeliveryMethod.FrameRightColor = Color.Gray;
      this.gpDeliveryMethod.FrameTopColor = Color.Gray;
      this.gpDeliveryMethod.GradientAngle = 0F;
      this.gpDeliveryMethod.HorizontalStringAlignment = StringAlignment.Near;
      this.gpDeliveryMethod.Image = null;
      this.gpDeliveryMethod.ImageXPos = 4;
      this.gpDeliveryMethod.ImageYPos = 3;
      this.gpDeliveryMethod.InnerMargin = new Padding( 0 );
      this.gpDeliveryMethod.Location = new Point( 5, 0 );
      this.gpDeliveryMethod.Name = "gpDeliveryMethod";
      this.gpDeliveryMethod.Resizable = false;
      this.gpDeliveryMethod.Size = new Size( 397, 15 );
      this.gpDeliveryMethod.TabIndex = 14;
      this.gpDeliveryMethod.Text = "Dorucovaci metoda, postovne a balne";
      this.gpDeliveryMethod.TextMargin = new Padding( 0 );
      this.gpDeliveryMethod.ThemesEnabled = true;
      this.gpDeliveryMethod.VerticalStringAlignment = StringAlignment.Center;
      // 
      // panel1
      // 
      this.panel1.Controls.Add( this.lePaymentVAT );
      this.panel1.Controls.Add( this.pbPaymentStatus );
      this.panel1.Controls.Add( this.leVarSymbol );
      this.panel1.Controls.Add( this.lePaymentStatus );
      this.panel1.Controls.Add( this.lePaymentAccepted );
      this.panel1.Controls.Add( this.lePaymentIssued );
      this.panel1.Controls.Add( this.lePaymentPriceVAT );
      this.panel1.Controls.Add( this.gpPaymentMethod );
      this.panel1.Controls.Add( this.lePaymentPrice );
      this.panel1.Controls.Add( this.lePayment );
      this.panel1.Dock = DockStyle.Fill;
      this.panel1.Location = new Point( 3, 3 );
      this.panel1.Name = "panel1";
      this.panel1.Padding = new Padding( 0, 0, 5, 0 );
      this.panel1.Size = new Size( 266, 158 );
      this.panel1.TabIndex = 0;
      // 
      // lePaymentVAT
      // 
      this.lePaymentVAT.AcceptsReturn = true;
      this.lePaymentVAT.AcceptsTab = true;
      this.lePaymentVAT.Anchor = ( ( AnchorStyles )( ( ( AnchorStyles.Top | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
      this.lePaymentVAT.BackColor = SystemColors.Window;
      this.lePaymentVAT.BorderStyle = BorderStyle.None;
      this.lePaymentVAT.ClearButtonVisible = false;
      this.lePaymentVAT.ClearOnBack = false;
      this.lePaymentVAT.EmptyText = "";
      this.lePaymentVAT.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.lePaymentVAT.LabelFont = new Font( "Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.lePaymentVAT.LabelPosition = default( LabelPosition );
      this.lePaymentVAT.LabelSpacing = 8;
      this.lePaymentVAT.LabelText = "Sazba DPH";
      this.lePaymentVAT.Location = new Point( 99, 61 );
      this.lePaymentVAT.MaximumSize = new Size( 70, 0 );
      this.lePaymentVAT.Name = "lePaymentVAT";
      this.lePaymentVAT.ReadOnly = true;
      this.lePaymentVAT.Size = new Size( 64, 14 );
      this.lePaymentVAT.TabIndex = 48;
      this.lePaymentVAT.Text = "0 kc";
      this.lePaymentVAT.TextAlign = HorizontalAlignment.Right;
      // 
      // pbPaymentStatus
      // 
      this.pbPaymentStatus.BackColor = Color.Transparent;
      this.pbPaymentStatus.Image = ( ( Image )( resources.GetObject( "pbPaymentStatus.Image" ) ) );
      this.pbPaymentStatus.Location = new Point( 96, 131 );
      this.pbPaymentStatus.Name = "pbPaymentStatus";
      this.pbPaymentStatus.Size = new Size( 16, 16 );
      this.pbPaymentStatus.SizeMode = PictureBoxSizeMode.AutoSize;
      this.pbPaymentStatus.TabIndex = 59;
      this.pbPaymentStatus.TabStop = false;
      // 
      // leVarSymbol
      // 
      this.leVarSymbol.AcceptsReturn = true;
      this.leVarSymbol.AcceptsTab = true;
      this.leVarSymbol.Anchor = ( ( AnchorStyles )( ( ( AnchorStyles.Top | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
      this.leVarSymbol.BackColor = SystemColors.Window;
      this.leVarSymbol.BorderStyle = BorderStyle.None;
      this.leVarSymbol.ClearButtonVisible = false;
      this.leVarSymbol.ClearOnBack = false;
      this.leVarSymbol.EmptyText = "";
      this.leVarSymbol.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leVarSymbol.LabelFont = new Font( "Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leVarSymbol.LabelPosition = default( LabelPosition );
      this.leVarSymbol.LabelSpacing = 8;
      this.leVarSymbol.LabelText = "Variabilni symbol";
      this.leVarSymbol.Location = new Point( 96, 113 );
      this.leVarSymbol.Name = "leVarSymbol";
      this.leVarSymbol.ReadOnly = true;
      this.leVarSymbol.Size = new Size( 166, 14 );
      this.leVarSymbol.TabIndex = 58;
      this.leVarSymbol.Text = "12346";
      // 
      // lePaymentStatus
      // 
      this.lePaymentStatus.AcceptsReturn = true;
      this.lePaymentStatus.AcceptsTab = true;
      this.lePaymentStatus.Anchor = ( ( AnchorStyles )( ( ( AnchorStyles.Top | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
      this.lePaymentStatus.BackColor = SystemColors.Window;
      this.lePaymentStatus.BorderStyle = BorderStyle.None;
      this.lePaymentStatus.ClearButtonVisible = false;
      this.lePaymentStatus.ClearOnBack = false;
      this.lePaymentStatus.EmptyText = "";
      this.lePaymentStatus.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.lePaymentStatus.LabelFont = new Font( "Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.lePaymentStatus.LabelPosition = default( LabelPosition );
      this.lePaymentStatus.LabelSpacing = 28;
      this.lePaymentStatus.LabelText = "Stav platby";
      this.lePaymentStatus.Location = new Point( 116, 132 );
      this.lePaymentStatus.Name = "lePaymentStatus";
      this.lePaymentStatus.ReadOnly = true;
      this.lePaymentStatus.Size = new Size( 146, 14 );
      this.lePaymentStatus.TabIndex = 56;
      this.lePaymentStatus.Text = "Prijata";
      // 
      // lePaymentAccepted
      // 
      this.lePaymentAccepted.AcceptsReturn = true;
      this.lePaymentAccepted.AcceptsTab = true;
      this.lePaymentAccepted.Anchor = ( ( AnchorStyles )( ( ( AnchorStyles.Top | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
      this.lePaymentAccepted.BackColor = SystemColors.Window;
      this.lePaymentAccepted.BorderStyle = BorderStyle.None;
      this.lePaymentAccepted.ClearButtonVisible = false;
      this.lePaymentAccepted.ClearOnBack = false;
      this.lePaymentAccepted.EmptyText = "";
      this.lePaymentAccepted.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.lePaymentAccepted.LabelFont = new Font( "Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.lePaymentAccepted.LabelPosition = default( LabelPosition );
      this.lePaymentAccepted.LabelSpacing = 8;
      this.lePaymentAccepted.LabelText = "Prijata dne";
      this.lePaymentAccepted.Location = new Point( 96, 99 );
      this.lePaymentAccepted.Name = "lePaymentAccepted";
      this.lePaymentAccepted.ReadOnly = true;
      this.lePaymentAccepted.Size = new Size( 166, 14 );
      this.lePaymentAccepted.TabIndex = 54;
      this.lePaymentAccepted.Text = "12.12.2006 15:44:52";
      // 
      // lePaymentIssued
      // 
      this.lePaymentIssued.AcceptsReturn = true;
      this.lePaymentIssued.AcceptsTab = true;
      this.lePaymentIssued.Anchor = ( ( AnchorStyles )( ( ( AnchorStyles.Top | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
      this.lePaymentIssued.BackColor = SystemColors.Window;
      this.lePaymentIssued.BorderStyle = BorderStyle.None;
      this.lePaymentIssued.ClearButtonVisible = false;
      this.lePaymentIssued.ClearOnBack = false;
      this.lePaymentIssued.EmptyText = "";
      this.lePaymentIssued.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.lePaymentIssued.LabelFont = new Font( "Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.lePaymentIssued.LabelPosition = default( LabelPosition );
      this.lePaymentIssued.LabelSpacing = 8;
      this.lePaymentIssued.LabelText = "Zadana dne";
      this.lePaymentIssued.Location = new Point( 96, 85 );
      this.lePaymentIssued.Name = "lePaymentIssued";
      this.lePaymentIssued.ReadOnly = true;
      this.lePaymentIssued.Size = new Size( 166, 14 );
      this.lePaymentIssued.TabIndex = 52;
      this.lePaymentIssued.Text = "12.12.2006 15:44:52";
      // 
      // lePaymentPriceVAT
      // 
      this.lePaymentPriceVAT.AcceptsReturn = true;
      this.lePaymentPriceVAT.AcceptsTab = true;
      this.lePaymentPriceVAT.Anchor = ( ( AnchorStyles )( ( ( AnchorStyles.Top | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
      this.lePaymentPriceVAT.BackColor = SystemColors.Window;
      this.lePaymentPriceVAT.BorderStyle = BorderStyle.None;
      this.lePaymentPriceVAT.ClearButtonVisible = false;
      this.lePaymentPriceVAT.ClearOnBack = false;
      this.lePaymentPriceVAT.EmptyText = "";
      this.lePaymentPriceVAT.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.lePaymentPriceVAT.LabelFont = new Font( "Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.lePaymentPriceVAT.LabelPosition = default( LabelPosition );
      this.lePaymentPriceVAT.LabelSpacing = 8;
      this.lePaymentPriceVAT.LabelText = "Poplatek s DPH";
      this.lePaymentPriceVAT.Location = new Point( 99, 47 );
      this.lePaymentPriceVAT.MaximumSize = new Size( 70, 0 );
      this.lePaymentPriceVAT.Name = "lePaymentPriceVAT";
      this.lePaymentPriceVAT.ReadOnly = true;
      this.lePaymentPriceVAT.Size = new Size( 64, 14 );
      this.lePaymentPriceVAT.TabIndex = 47;
      this.lePaymentPriceVAT.Text = "0 kc";
      this.lePaymentPriceVAT.TextAlign = HorizontalAlignment.Right;
      // 
      // gpPaymentMethod
      // 
      this.gpPaymentMethod.BackgroundImageAlign = default( ImageAlign );
      this.gpPaymentMethod.BackgroundImageEnabled = false;
      this.gpPaymentMethod.ColorGradientEnd = SystemColors.ControlLightLight;
      this.gpPaymentMethod.ColorGradientStart = SystemColors.ControlLight;
      this.gpPaymentMethod.Dock = DockStyle.Top;
      this.gpPaymentMethod.DoubleBufferedEnabled = true;
      this.gpPaymentMethod.DrawBottomLine = false;
      this.gpPaymentMethod.DrawGradient = true;
      this.gpPaymentMethod.DrawLeftLine = false;
      this.gpPaymentMethod.DrawRightLine = false;
      this.gpPaymentMethod.DrawTopLine = false;
      this.gpPaymentMethod.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.gpPaymentMethod.FrameBottomColor = Color.Gray;
      this.gpPaymentMethod.FrameLeftColor = Color.Gray;
      this.gpPaymentMethod.FrameRightColor = Color.Gray;
      this.gpPaymentMethod.FrameTopColor = Color.Gray;
      this.gpPaymentMethod.GradientAngle = 0F;
      this.gpPaymentMethod.HorizontalStringAlignment = StringAlignment.Near;
      this.gpPaymentMethod.Image = null;
      this.gpPaymentMethod.ImageXPos = 4;
      this.gpPaymentMethod.ImageYPos = 3;
      this.gpPaymentMethod.InnerMargin = new Padding( 0 );
      this.gpPaymentMethod.Location = new Point( 0, 0 );
      this.gpPaymentMethod.Name = "gpPaymentMethod";
      this.gpPaymentMethod.Resizable = false;
      this.gpPaymentMethod.Size = new Size( 261, 15 );
      this.gpPaymentMethod.TabIndex = 14;
      this.gpPaymentMethod.Text = "Platba";
      this.gpPaymentMethod.TextMargin = new Padding( 0 );
      this.gpPaymentMethod.ThemesEnabled = true;
      this.gpPaymentMethod.VerticalStringAlignment = StringAlignment.Center;
      // 
      // lePaymentPrice
      // 
      this.lePaymentPrice.AcceptsReturn = true;
      this.lePaymentPrice.AcceptsTab = true;
      this.lePaymentPrice.Anchor = ( ( AnchorStyles )( ( ( AnchorStyles.Top | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
      this.lePaymentPrice.BackColor = SystemColors.Window;
      this.lePaymentPrice.BorderStyle = BorderStyle.None;
      this.lePaymentPrice.ClearButtonVisible = false;
      this.lePaymentPrice.ClearOnBack = false;
      this.lePaymentPrice.EmptyText = "";
      this.lePaymentPrice.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.lePaymentPrice.LabelFont = new Font( "Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.lePaymentPrice.LabelPosition = default( LabelPosition );
      this.lePaymentPrice.LabelSpacing = 8;
      this.lePaymentPrice.LabelText = "Poplatek";
      this.lePaymentPrice.Location = new Point( 99, 33 );
      this.lePaymentPrice.MaximumSize = new Size( 70, 0 );
      this.lePaymentPrice.Name = "lePaymentPrice";
      this.lePaymentPrice.ReadOnly = true;
      this.lePaymentPrice.Size = new Size( 64, 14 );
      this.lePaymentPrice.TabIndex = 46;
      this.lePaymentPrice.Text = "1000 kc";
      this.lePaymentPrice.TextAlign = HorizontalAlignment.Right;
      // 
      // lePayment
      // 
      this.lePayment.AcceptsReturn = true;
      this.lePayment.AcceptsTab = true;
      this.lePayment.Anchor = ( ( AnchorStyles )( ( ( AnchorStyles.Top | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
      this.lePayment.BackColor = SystemColors.Window;
      this.lePayment.BorderStyle = BorderStyle.None;
      this.lePayment.ClearButtonVisible = false;
      this.lePayment.ClearOnBack = false;
      this.lePayment.EmptyText = "";
      this.lePayment.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.lePayment.LabelFont = new Font( "Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.lePayment.LabelPosition = default( LabelPosition );
      this.lePayment.LabelSpacing = 8;
      this.lePayment.LabelText = "Zpusob platby";
      this.lePayment.Location = new Point( 99, 19 );
      this.lePayment.Name = "lePayment";
      this.lePayment.ReadOnly = true;
      this.lePayment.Size = new Size( 163, 14 );
      this.lePayment.TabIndex = 45;
      this.lePayment.Text = "Posta";
      // 
      // pnlEETMain
      // 
      this.pnlEETMain.Controls.Add( this.panel8 );
      this.pnlEETMain.Dock = DockStyle.Top;
      this.pnlEETMain.Location = new Point( 0, 296 );
      this.pnlEETMain.MinimumSize = new Size( 0, 60 );
      this.pnlEETMain.Name = "pnlEETMain";
      this.pnlEETMain.Padding = new Padding( 0, 10, 0, 0 );
      this.pnlEETMain.Size = new Size( 680, 79 );
      this.pnlEETMain.TabIndex = 6;
      // 
      // panel8
      // 
      this.panel8.Controls.Add( this.leEETAmount );
      this.panel8.Controls.Add( this.leEETRate );
      this.panel8.Controls.Add( this.lblEETMode );
      this.panel8.Controls.Add( this.leEETBKP );
      this.panel8.Controls.Add( this.leEETFIK );
      this.panel8.Controls.Add( this.leEETDocNum );
      this.panel8.Controls.Add( this.pnlEETCaption );
      this.panel8.Controls.Add( this.lblEETMessage );
      this.panel8.Controls.Add( this.leEETPKP );
      this.panel8.Dock = DockStyle.Fill;
      this.panel8.Location = new Point( 0, 10 );
      this.panel8.Name = "panel8";
      this.panel8.Size = new Size( 680, 69 );
      this.panel8.TabIndex = 6;
      // 
      // leEETAmount
      // 
      this.leEETAmount.AcceptsReturn = true;
      this.leEETAmount.AcceptsTab = true;
      this.leEETAmount.BackColor = SystemColors.Window;
      this.leEETAmount.BorderStyle = BorderStyle.None;
      this.leEETAmount.ClearButtonVisible = false;
      this.leEETAmount.ClearOnBack = false;
      this.leEETAmount.EmptyText = "";
      this.leEETAmount.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leEETAmount.LabelFont = new Font( "Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leEETAmount.LabelPosition = default( LabelPosition );
      this.leEETAmount.LabelSpacing = 8;
      this.leEETAmount.LabelText = "Tržba v Kč:";
      this.leEETAmount.Location = new Point( 572, 35 );
      this.leEETAmount.Name = "leEETAmount";
      this.leEETAmount.ReadOnly = true;
      this.leEETAmount.Size = new Size( 91, 14 );
      this.leEETAmount.TabIndex = 31;
      this.leEETAmount.Text = "0 kc";
      this.leEETAmount.TextAlign = HorizontalAlignment.Right;
      // 
      // leEETRate
      // 
      this.leEETRate.AcceptsReturn = true;
      this.leEETRate.AcceptsTab = true;
      this.leEETRate.BackColor = SystemColors.Window;
      this.leEETRate.BorderStyle = BorderStyle.None;
      this.leEETRate.ClearButtonVisible = false;
      this.leEETRate.ClearOnBack = false;
      this.leEETRate.EmptyText = "";
      this.leEETRate.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leEETRate.LabelFont = new Font( "Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leEETRate.LabelPosition = default( LabelPosition );
      this.leEETRate.LabelSpacing = 8;
      this.leEETRate.LabelText = "Použitý kurz:";
      this.leEETRate.Location = new Point( 572, 53 );
      this.leEETRate.Name = "leEETRate";
      this.leEETRate.ReadOnly = true;
      this.leEETRate.Size = new Size( 91, 14 );
      this.leEETRate.TabIndex = 32;
      this.leEETRate.Text = "0 kc";
      this.leEETRate.TextAlign = HorizontalAlignment.Right;
      // 
      // lblEETMode
      // 
      this.lblEETMode.AutoSize = true;
      this.lblEETMode.Location = new Point( 374, 20 );
      this.lblEETMode.Name = "lblEETMode";
      this.lblEETMode.Size = new Size( 64, 13 );
      this.lblEETMode.TabIndex = 28;
      this.lblEETMode.Text = "Běžný režim";
      // 
      // leEETBKP
      // 
      this.leEETBKP.AcceptsReturn = true;
      this.leEETBKP.AcceptsTab = true;
      this.leEETBKP.BackColor = SystemColors.Window;
      this.leEETBKP.BorderStyle = BorderStyle.None;
      this.leEETBKP.ClearButtonVisible = false;
      this.leEETBKP.ClearOnBack = false;
      this.leEETBKP.EmptyText = "";
      this.leEETBKP.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leEETBKP.LabelFont = new Font( "Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leEETBKP.LabelPosition = default( LabelPosition );
      this.leEETBKP.LabelSpacing = 8;
      this.leEETBKP.LabelText = "BKP:";
      this.leEETBKP.Location = new Point( 119, 53 );
      this.leEETBKP.Name = "leEETBKP";
      this.leEETBKP.ReadOnly = true;
      this.leEETBKP.Size = new Size( 333, 14 );
      this.leEETBKP.TabIndex = 24;
      this.leEETBKP.Text = "-";
      // 
      // leEETFIK
      // 
      this.leEETFIK.AcceptsReturn = true;
      this.leEETFIK.AcceptsTab = true;
      this.leEETFIK.BackColor = SystemColors.Window;
      this.leEETFIK.BorderStyle = BorderStyle.None;
      this.leEETFIK.ClearButtonVisible = false;
      this.leEETFIK.ClearOnBack = false;
      this.leEETFIK.EmptyText = "";
      this.leEETFIK.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leEETFIK.LabelFont = new Font( "Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leEETFIK.LabelPosition = default( LabelPosition );
      this.leEETFIK.LabelSpacing = 8;
      this.leEETFIK.LabelText = "FIK:";
      this.leEETFIK.Location = new Point( 119, 35 );
      this.leEETFIK.Name = "leEETFIK";
      this.leEETFIK.ReadOnly = true;
      this.leEETFIK.Size = new Size( 333, 14 );
      this.leEETFIK.TabIndex = 20;
      this.leEETFIK.Text = "-";
      // 
      // leEETDocNum
      // 
      this.leEETDocNum.AcceptsReturn = true;
      this.leEETDocNum.AcceptsTab = true;
      this.leEETDocNum.BackColor = SystemColors.Window;
      this.leEETDocNum.BorderStyle = BorderStyle.None;
      this.leEETDocNum.ClearButtonVisible = false;
      this.leEETDocNum.ClearOnBack = false;
      this.leEETDocNum.EmptyText = "";
      this.leEETDocNum.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leEETDocNum.LabelFont = new Font( "Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leEETDocNum.LabelPosition = default( LabelPosition );
      this.leEETDocNum.LabelSpacing = 8;
      this.leEETDocNum.LabelText = "Číslo účtenky:";
      this.leEETDocNum.Location = new Point( 119, 18 );
      this.leEETDocNum.Name = "leEETDocNum";
      this.leEETDocNum.ReadOnly = true;
      this.leEETDocNum.Size = new Size( 234, 14 );
      this.leEETDocNum.TabIndex = 18;
      this.leEETDocNum.Text = "-";
      // 
      // pnlEETCaption
      // 
      this.pnlEETCaption.BackgroundImageAlign = default( ImageAlign );
      this.pnlEETCaption.BackgroundImageEnabled = false;
      this.pnlEETCaption.ColorGradientEnd = SystemColors.ControlLightLight;
      this.pnlEETCaption.ColorGradientStart = SystemColors.ControlLight;
      this.pnlEETCaption.Dock = DockStyle.Top;
      this.pnlEETCaption.DoubleBufferedEnabled = true;
      this.pnlEETCaption.DrawBottomLine = false;
      this.pnlEETCaption.DrawGradient = true;
      this.pnlEETCaption.DrawLeftLine = false;
      this.pnlEETCaption.DrawRightLine = false;
      this.pnlEETCaption.DrawTopLine = false;
      this.pnlEETCaption.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.pnlEETCaption.FrameBottomColor = Color.Gray;
      this.pnlEETCaption.FrameLeftColor = Color.Gray;
      this.pnlEETCaption.FrameRightColor = Color.Gray;
      this.pnlEETCaption.FrameTopColor = Color.Gray;
      this.pnlEETCaption.GradientAngle = 0F;
      this.pnlEETCaption.HorizontalStringAlignment = StringAlignment.Near;
      this.pnlEETCaption.Image = null;
      this.pnlEETCaption.ImageXPos = 4;
      this.pnlEETCaption.ImageYPos = 3;
      this.pnlEETCaption.InnerMargin = new Padding( 0 );
      this.pnlEETCaption.Location = new Point( 0, 0 );
      this.pnlEETCaption.Name = "pnlEETCaption";
      this.pnlEETCaption.Resizable = false;
      this.pnlEETCaption.Size = new Size( 680, 15 );
      this.pnlEETCaption.TabIndex = 12;
      this.pnlEETCaption.Text = "EET";
      this.pnlEETCaption.TextMargin = new Padding( 0 );
      this.pnlEETCaption.ThemesEnabled = true;
      this.pnlEETCaption.VerticalStringAlignment = StringAlignment.Center;
      // 
      // lblEETMessage
      // 
      this.lblEETMessage.Location = new Point( 41, 36 );
      this.lblEETMessage.Name = "lblEETMessage";
      this.lblEETMessage.Size = new Size( 621, 32 );
      this.lblEETMessage.TabIndex = 27;
      this.lblEETMessage.Text = "Chybová zpráva EET";
      this.lblEETMessage.Visible = false;
      // 
      // leEETPKP
      // 
      this.leEETPKP.AcceptsReturn = true;
      this.leEETPKP.AcceptsTab = true;
      this.leEETPKP.BackColor = SystemColors.Window;
      this.leEETPKP.BorderStyle = BorderStyle.None;
      this.leEETPKP.ClearButtonVisible = false;
      this.leEETPKP.ClearOnBack = false;
      this.leEETPKP.EmptyText = "";
      this.leEETPKP.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leEETPKP.LabelFont = new Font( "Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leEETPKP.LabelPosition = default( LabelPosition );
      this.leEETPKP.LabelSpacing = 8;
      this.leEETPKP.LabelText = "PKP:";
      this.leEETPKP.Location = new Point( 119, 54 );
      this.leEETPKP.Multiline = true;
      this.leEETPKP.Name = "leEETPKP";
      this.leEETPKP.ReadOnly = true;
      this.leEETPKP.Size = new Size( 540, 44 );
      this.leEETPKP.TabIndex = 26;
      this.leEETPKP.Text = "-";
      this.leEETPKP.Visible = false;
      // 
      // pnlDescriptions
      // 
      this.pnlDescriptions.Controls.Add( this.pnlEnhancedDescription );
      this.pnlDescriptions.Controls.Add( this.pnlPrices );
      this.pnlDescriptions.Dock = DockStyle.Top;
      this.pnlDescriptions.Location = new Point( 0, 226 );
      this.pnlDescriptions.MinimumSize = new Size( 0, 60 );
      this.pnlDescriptions.Name = "pnlDescriptions";
      this.pnlDescriptions.Padding = new Padding( 0, 10, 0, 0 );
      this.pnlDescriptions.Size = new Size( 680, 70 );
      this.pnlDescriptions.TabIndex = 1;
      // 
      // pnlEnhancedDescription
      // 
      this.pnlEnhancedDescription.Controls.Add( this.leMerchantPriceAndPaymentVAT );
      this.pnlEnhancedDescription.Controls.Add( this.gpPayment );
      this.pnlEnhancedDescription.Controls.Add( this.leMerchantPriceAndPayment );
      this.pnlEnhancedDescription.Dock = DockStyle.Fill;
      this.pnlEnhancedDescription.Location = new Point( 310, 10 );
      this.pnlEnhancedDescription.Name = "pnlEnhancedDescription";
      this.pnlEnhancedDescription.Padding = new Padding( 10, 0, 0, 0 );
      this.pnlEnhancedDescription.Size = new Size( 370, 60 );
      this.pnlEnhancedDescription.TabIndex = 7;
      // 
      // leMerchantPriceAndPaymentVAT
      // 
      this.leMerchantPriceAndPaymentVAT.AcceptsReturn = true;
      this.leMerchantPriceAndPaymentVAT.AcceptsTab = true;
      this.leMerchantPriceAndPaymentVAT.BackColor = SystemColors.Window;
      this.leMerchantPriceAndPaymentVAT.BorderStyle = BorderStyle.None;
      this.leMerchantPriceAndPaymentVAT.ClearButtonVisible = false;
      this.leMerchantPriceAndPaymentVAT.ClearOnBack = false;
      this.leMerchantPriceAndPaymentVAT.EmptyText = "";
      this.leMerchantPriceAndPaymentVAT.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leMerchantPriceAndPaymentVAT.LabelFont = new Font( "Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leMerchantPriceAndPaymentVAT.LabelPosition = default( LabelPosition );
      this.leMerchantPriceAndPaymentVAT.LabelSpacing = 8;
      this.leMerchantPriceAndPaymentVAT.LabelText = "Celkova cena objednavky s DPH";
      this.leMerchantPriceAndPaymentVAT.Location = new Point( 200, 33 );
      this.leMerchantPriceAndPaymentVAT.Name = "leMerchantPriceAndPaymentVAT";
      this.leMerchantPriceAndPaymentVAT.ReadOnly = true;
      this.leMerchantPriceAndPaymentVAT.Size = new Size( 93, 14 );
      this.leMerchantPriceAndPaymentVAT.TabIndex = 24;
      this.leMerchantPriceAndPaymentVAT.Text = "0 kc";
      this.leMerchantPriceAndPaymentVAT.TextAlign = HorizontalAlignment.Right;
      // 
      // gpPayment
      // 
      this.gpPayment.BackgroundImageAlign = default( ImageAlign );
      this.gpPayment.BackgroundImageEnabled = false;
      this.gpPayment.ColorGradientEnd = SystemColors.ControlLightLight;
      this.gpPayment.ColorGradientStart = SystemColors.ControlLight;
      this.gpPayment.Dock = DockStyle.Top;
      this.gpPayment.DoubleBufferedEnabled = true;
      this.gpPayment.DrawBottomLine = false;
      this.gpPayment.DrawGradient = true;
      this.gpPayment.DrawLeftLine = false;
      this.gpPayment.DrawRightLine = false;
      this.gpPayment.DrawTopLine = false;
      this.gpPayment.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.gpPayment.FrameBottomColor = Color.Gray;
      this.gpPayment.FrameLeftColor = Color.Gray;
      this.gpPayment.FrameRightColor = Color.Gray;
      this.gpPayment.FrameTopColor = Color.Gray;
      this.gpPayment.GradientAngle = 0F;
      this.gpPayment.HorizontalStringAlignment = StringAlignment.Near;
      this.gpPayment.Image = null;
      this.gpPayment.ImageXPos = 4;
      this.gpPayment.ImageYPos = 3;
      this.gpPayment.InnerMargin = new Padding( 0 );
      this.gpPayment.Location = new Point( 10, 0 );
      this.gpPayment.Name = "gpPayment";
      this.gpPayment.Resizable = false;
      this.gpPayment.Size = new Size( 360, 15 );
      this.gpPayment.TabIndex = 12;
      this.gpPayment.Text = "Celkova cena objednavky";
      this.gpPayment.TextMargin = new Padding( 0 );
      this.gpPayment.ThemesEnabled = true;
      this.gpPayment.VerticalStringAlignment = StringAlignment.Center;
      // 
      // leMerchantPriceAndPayment
      // 
      this.leMerchantPriceAndPayment.AcceptsReturn = true;
      this.leMerchantPriceAndPayment.AcceptsTab = true;
      this.leMerchantPriceAndPayment.BackColor = SystemColors.Window;
      this.leMerchantPriceAndPayment.BorderStyle = BorderStyle.None;
      this.leMerchantPriceAndPayment.ClearButtonVisible = false;
      this.leMerchantPriceAndPayment.ClearOnBack = false;
      this.leMerchantPriceAndPayment.EmptyText = "";
      this.leMerchantPriceAndPayment.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leMerchantPriceAndPayment.LabelFont = new Font( "Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leMerchantPriceAndPayment.LabelPosition = default( LabelPosition );
      this.leMerchantPriceAndPayment.LabelSpacing = 8;
      this.leMerchantPriceAndPayment.LabelText = "Celkova cena objednavky";
      this.leMerchantPriceAndPayment.Location = new Point( 200, 18 );
      this.leMerchantPriceAndPayment.Name = "leMerchantPriceAndPayment";
      this.leMerchantPriceAndPayment.ReadOnly = true;
      this.leMerchantPriceAndPayment.Size = new Size( 93, 14 );
      this.leMerchantPriceAndPayment.TabIndex = 23;
      this.leMerchantPriceAndPayment.Text = "0 kc";
      this.leMerchantPriceAndPayment.TextAlign = HorizontalAlignment.Right;
      // 
      // pnlPrices
      // 
      this.pnlPrices.Controls.Add( this.leMerchantPriceVAT );
      this.pnlPrices.Controls.Add( this.leMerchantPrice );
      this.pnlPrices.Controls.Add( this.gpPrices );
      this.pnlPrices.Dock = DockStyle.Left;
      this.pnlPrices.Location = new Point( 0, 10 );
      this.pnlPrices.Name = "pnlPrices";
      this.pnlPrices.Padding = new Padding( 0, 0, 10, 0 );
      this.pnlPrices.Size = new Size( 310, 60 );
      this.pnlPrices.TabIndex = 6;
      // 
      // leMerchantPriceVAT
      // 
      this.leMerchantPriceVAT.AcceptsReturn = true;
      this.leMerchantPriceVAT.AcceptsTab = true;
      this.leMerchantPriceVAT.BackColor = SystemColors.Window;
      this.leMerchantPriceVAT.BorderStyle = BorderStyle.None;
      this.leMerchantPriceVAT.ClearButtonVisible = false;
      this.leMerchantPriceVAT.ClearOnBack = false;
      this.leMerchantPriceVAT.EmptyText = "";
      this.leMerchantPriceVAT.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leMerchantPriceVAT.LabelFont = new Font( "Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leMerchantPriceVAT.LabelPosition = default( LabelPosition );
      this.leMerchantPriceVAT.LabelSpacing = 8;
      this.leMerchantPriceVAT.LabelText = "Cena obsahu objednavky s DPH";
      this.leMerchantPriceVAT.Location = new Point( 180, 33 );
      this.leMerchantPriceVAT.Name = "leMerchantPriceVAT";
      this.leMerchantPriceVAT.ReadOnly = true;
      this.leMerchantPriceVAT.Size = new Size( 93, 14 );
      this.leMerchantPriceVAT.TabIndex = 20;
      this.leMerchantPriceVAT.Text = "0 kc";
      this.leMerchantPriceVAT.TextAlign = HorizontalAlignment.Right;
      // 
      // leMerchantPrice
      // 
      this.leMerchantPrice.AcceptsReturn = true;
      this.leMerchantPrice.AcceptsTab = true;
      this.leMerchantPrice.BackColor = SystemColors.Window;
      this.leMerchantPrice.BorderStyle = BorderStyle.None;
      this.leMerchantPrice.ClearButtonVisible = false;
      this.leMerchantPrice.ClearOnBack = false;
      this.leMerchantPrice.EmptyText = "";
      this.leMerchantPrice.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leMerchantPrice.LabelFont = new Font( "Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leMerchantPrice.LabelPosition = default( LabelPosition );
      this.leMerchantPrice.LabelSpacing = 8;
      this.leMerchantPrice.LabelText = "Cena obsahu objednavky";
      this.leMerchantPrice.Location = new Point( 180, 18 );
      this.leMerchantPrice.Name = "leMerchantPrice";
      this.leMerchantPrice.ReadOnly = true;
      this.leMerchantPrice.Size = new Size( 93, 14 );
      this.leMerchantPrice.TabIndex = 18;
      this.leMerchantPrice.Text = "0 kc";
      this.leMerchantPrice.TextAlign = HorizontalAlignment.Right;
      // 
      // gpPrices
      // 
      this.gpPrices.BackgroundImageAlign = default( ImageAlign );
      this.gpPrices.BackgroundImageEnabled = false;
      this.gpPrices.ColorGradientEnd = SystemColors.ControlLightLight;
      this.gpPrices.ColorGradientStart = SystemColors.ControlLight;
      this.gpPrices.Dock = DockStyle.Top;
      this.gpPrices.DoubleBufferedEnabled = true;
      this.gpPrices.DrawBottomLine = false;
      this.gpPrices.DrawGradient = true;
      this.gpPrices.DrawLeftLine = false;
      this.gpPrices.DrawRightLine = false;
      this.gpPrices.DrawTopLine = false;
      this.gpPrices.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.gpPrices.FrameBottomColor = Color.Gray;
      this.gpPrices.FrameLeftColor = Color.Gray;
      this.gpPrices.FrameRightColor = Color.Gray;
      this.gpPrices.FrameTopColor = Color.Gray;
      this.gpPrices.GradientAngle = 0F;
      this.gpPrices.HorizontalStringAlignment = StringAlignment.Near;
      this.gpPrices.Image = null;
      this.gpPrices.ImageXPos = 4;
      this.gpPrices.ImageYPos = 3;
      this.gpPrices.InnerMargin = new Padding( 0 );
      this.gpPrices.Location = new Point( 0, 0 );
      this.gpPrices.Name = "gpPrices";
      this.gpPrices.Resizable = false;
      this.gpPrices.Size = new Size( 300, 15 );
      this.gpPrices.TabIndex = 12;
      this.gpPrices.Text = "Cena obsahu";
      this.gpPrices.TextMargin = new Padding( 0 );
      this.gpPrices.ThemesEnabled = true;
      this.gpPrices.VerticalStringAlignment = StringAlignment.Center;
      // 
      // pnlFirstLine
      // 
      this.pnlFirstLine.Controls.Add( this.pnlKeywords );
      this.pnlFirstLine.Controls.Add( this.pnlParams );
      this.pnlFirstLine.Dock = DockStyle.Top;
      this.pnlFirstLine.Location = new Point( 0, 0 );
      this.pnlFirstLine.Name = "pnlFirstLine";
      this.pnlFirstLine.Size = new Size( 680, 226 );
      this.pnlFirstLine.TabIndex = 0;
      // 
      // pnlKeywords
      // 
      this.pnlKeywords.Controls.Add( this.tbDeliveryAddress );
      this.pnlKeywords.Controls.Add( this.gpDeliveryAddress );
      this.pnlKeywords.Controls.Add( this.tbInvoiceAddress );
      this.pnlKeywords.Controls.Add( this.gpInvoiceAddress );
      this.pnlKeywords.Dock = DockStyle.Fill;
      this.pnlKeywords.Location = new Point( 310, 0 );
      this.pnlKeywords.Name = "pnlKeywords";
      this.pnlKeywords.Padding = new Padding( 10, 0, 0, 0 );
      this.pnlKeywords.Size = new Size( 370, 226 );
      this.pnlKeywords.TabIndex = 26;
      // 
      // tbDeliveryAddress
      // 
      this.tbDeliveryAddress.BackColor = SystemColors.Window;
      this.tbDeliveryAddress.BorderStyle = BorderStyle.None;
      this.tbDeliveryAddress.Dock = DockStyle.Fill;
      this.tbDeliveryAddress.Location = new Point( 10, 128 );
      this.tbDeliveryAddress.Multiline = true;
      this.tbDeliveryAddress.Name = "tbDeliveryAddress";
      this.tbDeliveryAddress.ReadOnly = true;
      this.tbDeliveryAddress.Size = new Size( 360, 98 );
      this.tbDeliveryAddress.TabIndex = 25;
      this.tbDeliveryAddress.Text = "FIRMA,\r\nJmeno prijmeni\r\nUlice a cp\r\nPSC MESTO STAT\r\nEMAIL TELEFON";
      // 
      // gpDeliveryAddress
      // 
      this.gpDeliveryAddress.BackgroundImageAlign = default( ImageAlign );
      this.gpDeliveryAddress.BackgroundImageEnabled = false;
      this.gpDeliveryAddress.ColorGradientEnd = SystemColors.ControlLightLight;
      this.gpDeliveryAddress.ColorGradientStart = SystemColors.ControlLight;
      this.gpDeliveryAddress.Dock = DockStyle.Top;
      this.gpDeliveryAddress.DoubleBufferedEnabled = true;
      this.gpDeliveryAddress.DrawBottomLine = false;
      this.gpDeliveryAddress.DrawGradient = true;
      this.gpDeliveryAddress.DrawLeftLine = false;
      this.gpDeliveryAddress.DrawRightLine = false;
      this.gpDeliveryAddress.DrawTopLine = false;
      this.gpDeliveryAddress.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.gpDeliveryAddress.FrameBottomColor = Color.Gray;
      this.gpDeliveryAddress.FrameLeftColor = Color.Gray;
      this.gpDeliveryAddress.FrameRightColor = Color.Gray;
      this.gpDeliveryAddress.FrameTopColor = Color.Gray;
      this.gpDeliveryAddress.GradientAngle = 0F;
      this.gpDeliveryAddress.HorizontalStringAlignment = StringAlignment.Near;
      this.gpDeliveryAddress.Image = null;
      this.gpDeliveryAddress.ImageXPos = 4;
      this.gpDeliveryAddress.ImageYPos = 3;
      this.gpDeliveryAddress.InnerMargin = new Padding( 0 );
      this.gpDeliveryAddress.Location = new Point( 10, 113 );
      this.gpDeliveryAddress.Name = "gpDeliveryAddress";
      this.gpDeliveryAddress.Resizable = false;
      this.gpDeliveryAddress.Size = new Size( 360, 15 );
      this.gpDeliveryAddress.TabIndex = 24;
      this.gpDeliveryAddress.Text = "Dorucovaci adresa";
      this.gpDeliveryAddress.TextMargin = new Padding( 0 );
      this.gpDeliveryAddress.ThemesEnabled = true;
      this.gpDeliveryAddress.VerticalStringAlignment = StringAlignment.Center;
      // 
      // tbInvoiceAddress
      // 
      this.tbInvoiceAddress.BackColor = SystemColors.Window;
      this.tbInvoiceAddress.BorderStyle = BorderStyle.None;
      this.tbInvoiceAddress.Dock = DockStyle.Top;
      this.tbInvoiceAddress.Location = new Point( 10, 15 );
      this.tbInvoiceAddress.Multiline = true;
      this.tbInvoiceAddress.Name = "tbInvoiceAddress";
      this.tbInvoiceAddress.ReadOnly = true;
      this.tbInvoiceAddress.Size = new Size( 360, 98 );
      this.tbInvoiceAddress.TabIndex = 23;
      this.tbInvoiceAddress.Text = "FIRMA,\r\nJmeno prijmeni\r\nUlice a cp\r\nPSC MESTO STAT\r\nEMAIL TELEFON";
      // 
      // gpInvoiceAddress
      // 
      this.gpInvoiceAddress.BackgroundImageAlign = default( ImageAlign );
      this.gpInvoiceAddress.BackgroundImageEnabled = false;
      this.gpInvoiceAddress.ColorGradientEnd = SystemColors.ControlLightLight;
      this.gpInvoiceAddress.ColorGradientStart = SystemColors.ControlLight;
      this.gpInvoiceAddress.Dock = DockStyle.Top;
      this.gpInvoiceAddress.DoubleBufferedEnabled = true;
      this.gpInvoiceAddress.DrawBottomLine = false;
      this.gpInvoiceAddress.DrawGradient = true;
      this.gpInvoiceAddress.DrawLeftLine = false;
      this.gpInvoiceAddress.DrawRightLine = false;
      this.gpInvoiceAddress.DrawTopLine = false;
      this.gpInvoiceAddress.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.gpInvoiceAddress.FrameBottomColor = Color.Gray;
      this.gpInvoiceAddress.FrameLeftColor = Color.Gray;
      this.gpInvoiceAddress.FrameRightColor = Color.Gray;
      this.gpInvoiceAddress.FrameTopColor = Color.Gray;
      this.gpInvoiceAddress.GradientAngle = 0F;
      this.gpInvoiceAddress.HorizontalStringAlignment = StringAlignment.Near;
      this.gpInvoiceAddress.Image = null;
      this.gpInvoiceAddress.ImageXPos = 4;
      this.gpInvoiceAddress.ImageYPos = 3;
      this.gpInvoiceAddress.InnerMargin = new Padding( 0 );
      this.gpInvoiceAddress.Location = new Point( 10, 0 );
      this.gpInvoiceAddress.Name = "gpInvoiceAddress";
      this.gpInvoiceAddress.Resizable = false;
      this.gpInvoiceAddress.Size = new Size( 360, 15 );
      this.gpInvoiceAddress.TabIndex = 12;
      this.gpInvoiceAddress.Text = "Fakturacni adresa";
      this.gpInvoiceAddress.TextMargin = new Padding( 0 );
      this.gpInvoiceAddress.ThemesEnabled = true;
      this.gpInvoiceAddress.VerticalStringAlignment = StringAlignment.Center;
      // 
      // pnlParams
      // 
      this.pnlParams.Controls.Add( this.pbAuctionProvider );
      this.pnlParams.Controls.Add( this.lbAuctionTransaction );
      this.pnlParams.Controls.Add( this.lePreorder );
      this.pnlParams.Controls.Add( this.pbOrderStatus );
      this.pnlParams.Controls.Add( this.leAccounted );
      this.pnlParams.Controls.Add( this.leCancelled );
      this.pnlParams.Controls.Add( this.leStatus );
      this.pnlParams.Controls.Add( this.leExecuted );
      this.pnlParams.Controls.Add( this.leAccepted );
      this.pnlParams.Controls.Add( this.leCreatedOn );
      this.pnlParams.Controls.Add( this.gpParameters );
      this.pnlParams.Dock = DockStyle.Left;
      this.pnlParams.Location = new Point( 0, 0 );
      this.pnlParams.Name = "pnlParams";
      this.pnlParams.Padding = new Padding( 0, 0, 10, 0 );
      this.pnlParams.Size = new Size( 310, 226 );
      this.pnlParams.TabIndex = 1;
      // 
      // pbAuctionProvider
      // 
      this.pbAuctionProvider.Image = global::Quaretix.InShop.Designer.Modules.Orders.Properties.Resources.aukro32x32;
      this.pbAuctionProvider.Location = new Point( 6, 188 );
      this.pbAuctionProvider.Name = "pbAuctionProvider";
      this.pbAuctionProvider.Size = new Size( 32, 32 );
      this.pbAuctionProvider.TabIndex = 48;
      this.pbAuctionProvider.TabStop = false;
      // 
      // lbAuctionTransaction
      // 
      this.lbAuctionTransaction.AutoSize = true;
      this.lbAuctionTransaction.Location = new Point( 44, 197 );
      this.lbAuctionTransaction.Name = "lbAuctionTransaction";
      this.lbAuctionTransaction.Size = new Size( 53, 13 );
      this.lbAuctionTransaction.TabIndex = 47;
      this.lbAuctionTransaction.TabStop = true;
      this.lbAuctionTransaction.Text = "linkLabel1";
      // 
      // lePreorder
      // 
      this.lePreorder.AcceptsReturn = true;
      this.lePreorder.AcceptsTab = true;
      this.lePreorder.Anchor = ( ( AnchorStyles )( ( ( AnchorStyles.Top | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
      this.lePreorder.BackColor = SystemColors.Window;
      this.lePreorder.BorderStyle = BorderStyle.None;
      this.lePreorder.ClearButtonVisible = false;
      this.lePreorder.ClearOnBack = false;
      this.lePreorder.EmptyText = "";
      this.lePreorder.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.lePreorder.LabelFont = new Font( "Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.lePreorder.LabelPosition = default( LabelPosition );
      this.lePreorder.LabelSpacing = 8;
      this.lePreorder.LabelText = "preorder";
      this.lePreorder.Location = new Point( 150, 129 );
      this.lePreorder.Name = "lePreorder";
      this.lePreorder.ReadOnly = true;
      this.lePreorder.Size = new Size( 150, 14 );
      this.lePreorder.TabIndex = 39;
      this.lePreorder.Text = "Ne";
      // 
      // pbOrderStatus
      // 
      this.pbOrderStatus.BackColor = Color.Transparent;
      this.pbOrderStatus.Image = ( ( Image )( resources.GetObject( "pbOrderStatus.Image" ) ) );
      this.pbOrderStatus.Location = new Point( 150, 74 );
      this.pbOrderStatus.Name = "pbOrderStatus";
      this.pbOrderStatus.Size = new Size( 16, 16 );
      this.pbOrderStatus.SizeMode = PictureBoxSizeMode.AutoSize;
      this.pbOrderStatus.TabIndex = 31;
      this.pbOrderStatus.TabStop = false;
      // 
      // leAccounted
      // 
      this.leAccounted.AcceptsReturn = true;
      this.leAccounted.AcceptsTab = true;
      this.leAccounted.Anchor = ( ( AnchorStyles )( ( ( AnchorStyles.Top | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
      this.leAccounted.BackColor = SystemColors.Window;
      this.leAccounted.BorderStyle = BorderStyle.None;
      this.leAccounted.ClearButtonVisible = false;
      this.leAccounted.ClearOnBack = false;
      this.leAccounted.EmptyText = "";
      this.leAccounted.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leAccounted.LabelFont = new Font( "Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leAccounted.LabelPosition = default( LabelPosition );
      this.leAccounted.LabelSpacing = 8;
      this.leAccounted.LabelText = "Zuctovano";
      this.leAccounted.Location = new Point( 150, 114 );
      this.leAccounted.Name = "leAccounted";
      this.leAccounted.ReadOnly = true;
      this.leAccounted.Size = new Size( 150, 14 );
      this.leAccounted.TabIndex = 24;
      this.leAccounted.Text = "Ne";
      // 
      // leCancelled
      // 
      this.leCancelled.AcceptsReturn = true;
      this.leCancelled.AcceptsTab = true;
      this.leCancelled.Anchor = ( ( AnchorStyles )( ( ( AnchorStyles.Top | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
      this.leCancelled.BackColor = SystemColors.Window;
      this.leCancelled.BorderStyle = BorderStyle.None;
      this.leCancelled.ClearButtonVisible = false;
      this.leCancelled.ClearOnBack = false;
      this.leCancelled.EmptyText = "";
      this.leCancelled.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leCancelled.LabelFont = new Font( "Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leCancelled.LabelPosition = default( LabelPosition );
      this.leCancelled.LabelSpacing = 8;
      this.leCancelled.LabelText = "Zadost o storno objednavky";
      this.leCancelled.Location = new Point( 150, 99 );
      this.leCancelled.Name = "leCancelled";
      this.leCancelled.ReadOnly = true;
      this.leCancelled.Size = new Size( 150, 14 );
      this.leCancelled.TabIndex = 22;
      this.leCancelled.Text = "Ano";
      // 
      // leStatus
      // 
      this.leStatus.AcceptsReturn = true;
      this.leStatus.AcceptsTab = true;
      this.leStatus.Anchor = ( ( AnchorStyles )( ( ( AnchorStyles.Top | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
      this.leStatus.BackColor = SystemColors.Window;
      this.leStatus.BorderStyle = BorderStyle.None;
      this.leStatus.ClearButtonVisible = false;
      this.leStatus.ClearOnBack = false;
      this.leStatus.EmptyText = "";
      this.leStatus.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leStatus.LabelFont = new Font( "Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leStatus.LabelPosition = default( LabelPosition );
      this.leStatus.LabelSpacing = 28;
      this.leStatus.LabelText = "Stav objednavky";
      this.leStatus.Location = new Point( 170, 75 );
      this.leStatus.Name = "leStatus";
      this.leStatus.ReadOnly = true;
      this.leStatus.Size = new Size( 126, 14 );
      this.leStatus.TabIndex = 20;
      this.leStatus.Text = "Stornována na základě požadavku zákazníka";
      // 
      // leExecuted
      // 
      this.leExecuted.AcceptsReturn = true;
      this.leExecuted.AcceptsTab = true;
      this.leExecuted.Anchor = ( ( AnchorStyles )( ( ( AnchorStyles.Top | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
      this.leExecuted.BackColor = SystemColors.Window;
      this.leExecuted.BorderStyle = BorderStyle.None;
      this.leExecuted.ClearButtonVisible = false;
      this.leExecuted.ClearOnBack = false;
      this.leExecuted.EmptyText = "";
      this.leExecuted.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leExecuted.LabelFont = new Font( "Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leExecuted.LabelPosition = default( LabelPosition );
      this.leExecuted.LabelSpacing = 8;
      this.leExecuted.LabelText = "Datum vyrizeni objednavky";
      this.leExecuted.Location = new Point( 150, 51 );
      this.leExecuted.Name = "leExecuted";
      this.leExecuted.ReadOnly = true;
      this.leExecuted.Size = new Size( 150, 14 );
      this.leExecuted.TabIndex = 18;
      this.leExecuted.Text = "10.1.2005 13:15:22";
      // 
      // leAccepted
      // 
      this.leAccepted.AcceptsReturn = true;
      this.leAccepted.AcceptsTab = true;
      this.leAccepted.Anchor = ( ( AnchorStyles )( ( ( AnchorStyles.Top | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
      this.leAccepted.BackColor = SystemColors.Window;
      this.leAccepted.BorderStyle = BorderStyle.None;
      this.leAccepted.ClearButtonVisible = false;
      this.leAccepted.ClearOnBack = false;
      this.leAccepted.EmptyText = "";
      this.leAccepted.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leAccepted.LabelFont = new Font( "Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leAccepted.LabelPosition = default( LabelPosition );
      this.leAccepted.LabelSpacing = 8;
      this.leAccepted.LabelText = "Datum prijeti objednavky";
      this.leAccepted.Location = new Point( 150, 36 );
      this.leAccepted.Name = "leAccepted";
      this.leAccepted.ReadOnly = true;
      this.leAccepted.Size = new Size( 150, 14 );
      this.leAccepted.TabIndex = 16;
      this.leAccepted.Text = "10.1.2005 13:15:22";
      // 
      // leCreatedOn
      // 
      this.leCreatedOn.AcceptsReturn = true;
      this.leCreatedOn.AcceptsTab = true;
      this.leCreatedOn.Anchor = ( ( AnchorStyles )( ( ( AnchorStyles.Top | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
      this.leCreatedOn.BackColor = SystemColors.Window;
      this.leCreatedOn.BorderStyle = BorderStyle.None;
      this.leCreatedOn.ClearButtonVisible = false;
      this.leCreatedOn.ClearOnBack = false;
      this.leCreatedOn.EmptyText = "";
      this.leCreatedOn.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leCreatedOn.LabelFont = new Font( "Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.leCreatedOn.LabelPosition = default( LabelPosition );
      this.leCreatedOn.LabelSpacing = 8;
      this.leCreatedOn.LabelText = "Datum vytvoreni objednavky";
      this.leCreatedOn.Location = new Point( 150, 21 );
      this.leCreatedOn.Name = "leCreatedOn";
      this.leCreatedOn.ReadOnly = true;
      this.leCreatedOn.Size = new Size( 150, 14 );
      this.leCreatedOn.TabIndex = 13;
      this.leCreatedOn.Text = "10.1.2005 13:15:22";
      // 
      // gpParameters
      // 
      this.gpParameters.BackgroundImageAlign = default( ImageAlign );
      this.gpParameters.BackgroundImageEnabled = false;
      this.gpParameters.ColorGradientEnd = SystemColors.ControlLightLight;
      this.gpParameters.ColorGradientStart = SystemColors.ControlLight;
      this.gpParameters.Dock = DockStyle.Top;
      this.gpParameters.DoubleBufferedEnabled = true;
      this.gpParameters.DrawBottomLine = false;
      this.gpParameters.DrawGradient = true;
      this.gpParameters.DrawLeftLine = false;
      this.gpParameters.DrawRightLine = false;
      this.gpParameters.DrawTopLine = false;
      this.gpParameters.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.gpParameters.FrameBottomColor = Color.Gray;
      this.gpParameters.FrameLeftColor = Color.Gray;
      this.gpParameters.FrameRightColor = Color.Gray;
      this.gpParameters.FrameTopColor = Color.Gray;
      this.gpParameters.GradientAngle = 0F;
      this.gpParameters.HorizontalStringAlignment = StringAlignment.Near;
      this.gpParameters.Image = null;
      this.gpParameters.ImageXPos = 1;
      this.gpParameters.ImageYPos = 0;
      this.gpParameters.InnerMargin = new Padding( 0 );
      this.gpParameters.Location = new Point( 0, 0 );
      this.gpParameters.Name = "gpParameters";
      this.gpParameters.Resizable = false;
      this.gpParameters.Size = new Size( 300, 15 );
      this.gpParameters.TabIndex = 12;
      this.gpParameters.Text = "Zakladni parametry";
      this.gpParameters.TextMargin = new Padding( 0 );
      this.gpParameters.ThemesEnabled = true;
      this.gpParameters.VerticalStringAlignment = StringAlignment.Center;
      // 
      // tbCategoryPath
      // 
      this.tbCategoryPath.Anchor = ( ( AnchorStyles )( ( ( AnchorStyles.Top | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
      this.tbCategoryPath.BackColor = SystemColors.Window;
      this.tbCategoryPath.BorderStyle = BorderStyle.None;
      this.tbCategoryPath.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.tbCategoryPath.Location = new Point( 60, 35 );
      this.tbCategoryPath.Multiline = true;
      this.tbCategoryPath.Name = "tbCategoryPath";
      this.tbCategoryPath.ReadOnly = true;
      this.tbCategoryPath.Size = new Size( 639, 28 );
      this.tbCategoryPath.TabIndex = 12;
      // 
      // pbImage
      // 
      this.pbImage.BackColor = Color.Transparent;
      this.pbImage.Location = new Point( 15, 12 );
      this.pbImage.Name = "pbImage";
      this.pbImage.Size = new Size( 39, 33 );
      this.pbImage.TabIndex = 4;
      this.pbImage.TabStop = false;
      // 
      // tbItemName
      // 
      this.tbItemName.Anchor = ( ( AnchorStyles )( ( ( AnchorStyles.Top | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
      this.tbItemName.BackColor = SystemColors.Window;
      this.tbItemName.BorderStyle = BorderStyle.None;
      this.tbItemName.Font = new Font( "Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.tbItemName.Location = new Point( 60, 12 );
      this.tbItemName.Name = "tbItemName";
      this.tbItemName.ReadOnly = true;
      this.tbItemName.Size = new Size( 642, 20 );
      this.tbItemName.TabIndex = 3;
      this.tbItemName.Text = "Categoryname";
      // 
      // OrderDetail
      // 
      this.AutoScaleDimensions = new SizeF( 6F, 13F );
      this.AutoScaleMode = AutoScaleMode.Font;
      this.AutoScroll = true;
      this.Controls.Add( this.avGradientPanel2 );
      this.Font = new Font( "Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
      this.Name = "OrderDetail";
      this.Size = new Size( 715, 767 );
      this.avGradientPanel2.ResumeLayout( false );
      this.avGradientPanel2.PerformLayout();
      this.pnlClientArea.ResumeLayout( false );
      this.panel3.ResumeLayout( false );
      this.pnlComment.ResumeLayout( false );
      this.pnlComment.PerformLayout();
      this.pnlPicture.ResumeLayout( false );
      this.tableLayoutPanel1.ResumeLayout( false );
      this.panel2.ResumeLayout( false );
      this.tableLayoutPanel2.ResumeLayout( false );
      this.panel4.ResumeLayout( false );
      this.panel4.PerformLayout();
      ( ( System.ComponentModel.ISupportInitialize )( this.pbDeliveryStatus ) ).EndInit();
      this.panel5.ResumeLayout( false );
      this.panel5.PerformLayout();
      this.panel1.ResumeLayout( false );
      this.panel1.PerformLayout();
      ( ( System.ComponentModel.ISupportInitialize )( this.pbPaymentStatus ) ).EndInit();
      this.pnlEETMain.ResumeLayout( false );
      this.panel8.ResumeLayout( false );
      this.panel8.PerformLayout();
      this.pnlDescriptions.ResumeLayout( false );
      this.pnlEnhancedDescription.ResumeLayout( false );
      this.pnlEnhancedDescription.PerformLayout();
      this.pnlPrices.ResumeLayout( false );
      this.pnlPrices.PerformLayout();
      this.pnlFirstLine.ResumeLayout( false );
      this.pnlKeywords.ResumeLayout( false );
      this.pnlKeywords.PerformLayout();
      this.pnlParams.ResumeLayout( false );
      this.pnlParams.PerformLayout();
      ( ( System.ComponentModel.ISupportInitialize )( this.pbAuctionProvider ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize )( this.pbOrderStatus ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize )( this.pbImage ) ).EndInit();
      this.ResumeLayout( false );
    }

    #endregion

    private AVGradientPanel avGradientPanel2;
    private TextBox tbCategoryPath;
    private PictureBox pbImage;
    private TextBox tbItemName;
    private Panel pnlClientArea;
    private Panel pnlFirstLine;
    private Panel pnlParams;
    private AVGradientPanel gpParameters;
    private Panel pnlDescriptions;
    private Panel pnlEnhancedDescription;
    private AVGradientPanel gpPayment;
    private Panel pnlPrices;
    private AVGradientPanel gpPrices;
    private Panel pnlKeywords;
    private TextBox tbInvoiceAddress;
    private AVGradientPanel gpInvoiceAddress;
    private Panel pnlPicture;
    private AVLabeledEdit leExecuted;
    private AVLabeledEdit leAccepted;
    private AVLabeledEdit leCreatedOn;
    private AVLabeledEdit leAccounted;
    private AVLabeledEdit leCancelled;
    private AVLabeledEdit leStatus;
    private TextBox tbDeliveryAddress;
    private AVGradientPanel gpDeliveryAddress;
    private AVLabeledEdit leMerchantPriceAndPaymentVAT;
    private AVLabeledEdit leMerchantPriceAndPayment;
    private AVLabeledEdit leMerchantPriceVAT;
    private AVLabeledEdit leMerchantPrice;
    private PictureBox pbOrderStatus;
    private Panel panel3;
    private AVGradientPanel gpProducts;
    private AVLabeledEdit lePaymentPrice;
    private AVLabeledEdit lePayment;
    private AVLabeledEdit lePaymentPriceVAT;
    private AVLabeledEdit lePaymentVAT;
    private TableLayoutPanel tableLayoutPanel1;
    private Panel panel2;
    private AVGradientPanel gpDeliveryMethod;
    private Panel panel1;
    private AVGradientPanel gpPaymentMethod;
    private AVLabeledEdit lePaymentIssued;
    private PictureBox pbPaymentStatus;
    private AVLabeledEdit leVarSymbol;
    private AVLabeledEdit lePaymentStatus;
    private AVLabeledEdit lePaymentAccepted;
    private TableLayoutPanel tableLayoutPanel2;
    private Panel panel4;
    private AVLabeledEdit leDeliveryMethodStatus;
    private PictureBox pbDeliveryStatus;
    private AVLabeledEdit lePostagePrice;
    private AVLabeledEdit leDeliveryMethod;
    private AVLabeledEdit lePostageVAT;
    private AVLabeledEdit lePostagePriceVAT;
    private Panel panel5;
    private AVLabeledEdit lePackingVAT;
    private AVLabeledEdit lePackingPrice;
    private AVLabeledEdit lePackingPriceVAT;
    private AVLabeledEdit leDeliveryMethodPrice;
    private AVLabeledEdit leDeliveryMethodPriceVAT;
    private UnderlineLabel ulPostage;
    private UnderlineLabel ulPacking;
    private WebBrowser wbOrderedProducts;
    private AVLabeledEdit lePreorder;
    private Panel pnlOptionalFields;
    private Panel pnlComment;
    private TextBox tbComment;
    private AVGradientPanel gpComment;
    private PictureBox pbAuctionProvider;
    private LinkLabel lbAuctionTransaction;
    private Label lblDeliveryPointName;
    private Panel pnlEETMain;
    private Panel panel8;
    private AVLabeledEdit leEETPKP;
    private AVLabeledEdit leEETBKP;
    private AVLabeledEdit leEETFIK;
    private AVLabeledEdit leEETDocNum;
    private AVGradientPanel pnlEETCaption;
    private Label lblEETMessage;
    private Label lblEETMode;
    private AVLabeledEdit leEETAmount;
    private AVLabeledEdit leEETRate;
  }
}
