using System;
using System.Windows.Forms;
using Quaretix.InShop.Designer.GUI.Components;
using Quaretix.InShop.Designer.Modules.Orders.dashoboardservices;


namespace Quaretix.InShop.Designer.Modules.Orders
{
    public partial class OrdersWidgetControl : UserControl
    {
        internal void TitleClicked()
        {
            InstanceInfo.Infrastructure.InterModuleMethodInvoker.InvokeModuleMethod("ContentPanel", "ShowFirstTreeItem", InstanceInfo.ModuleInstance.ModuleUniqueID);
        }

        private void linkLblNewOrders_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InstanceInfo.Infrastructure.InterModuleMethodInvoker.InvokeModuleMethod("ContentPanel", "ShowTreeItem", InstanceInfo.ModuleInstance.ModuleUniqueID, InstanceInfo.OrdersTreeItemID, "starttempfilters:date,orderstates;settempdatefilter:today;settempstatefilter:ISSUED");
        }

        

        private void linkLblMonthUnexecuted_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InstanceInfo.Infrastructure.InterModuleMethodInvoker.InvokeModuleMethod("ContentPanel", "ShowTreeItem", InstanceInfo.ModuleInstance.ModuleUniqueID, InstanceInfo.OrdersTreeItemID, "starttempfilters:date,orderstates;settempdatefilter:thismonth;settempinnerstatefilter:allunfinished");

        }

        private void linkLblTodayUnexecuted_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InstanceInfo.Infrastructure.InterModuleMethodInvoker.InvokeModuleMethod("ContentPanel", "ShowTreeItem", InstanceInfo.ModuleInstance.ModuleUniqueID, InstanceInfo.OrdersTreeItemID, "starttempfilters:date,orderstates;settempdatefilter:today;settempinnerstatefilter:allunfinished");
        }

        

        private PKHoverButton btnRefresh;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel pnlError;
        private System.Windows.Forms.Label lblErrorDetail;
        private System.Windows.Forms.Label lblMainError;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.LinkLabel linkLblMonthUnexecuted;
        private System.Windows.Forms.LinkLabel linkLblTodayUnexecuted;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel linkLblNewOrders;
        private System.Windows.Forms.Label lblTodayOrdersCount;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrdersWidgetControl));
            this.pMonthOrdersLabel = new Quaretix.InShop.Designer.GUI.Components.AVThinPanel();
            this.pToDayOrdersLabel = new Quaretix.InShop.Designer.GUI.Components.AVThinPanel();
            this.pNewOrders = new System.Windows.Forms.Panel();
            this.pnlError = new System.Windows.Forms.Panel();
            this.lblErrorDetail = new System.Windows.Forms.Label();
            this.lblMainError = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblLastOrdersDownloadDate = new System.Windows.Forms.Label();
            this.lblLastOrdersDownload = new System.Windows.Forms.Label();
            this.linkLblDownload = new System.Windows.Forms.LinkLabel();
            this.NewPriceWithVat = new System.Windows.Forms.Label();
            this.NewPriceWithVatLabel = new System.Windows.Forms.Label();
            this.NewPrice = new System.Windows.Forms.Label();
            this.NewPriceLabel = new System.Windows.Forms.Label();
            this.lNewCount = new System.Windows.Forms.Label();
            this.NewCountLabel = new System.Windows.Forms.Label();
            this.pNewOrdersLabel = new Quaretix.InShop.Designer.GUI.Components.AVThinPanel();
            this.btnRefresh = new Quaretix.InShop.Designer.GUI.Components.PKHoverButton();
            this.ptoDayOrders = new System.Windows.Forms.Panel();
            this.linkLblTodayUnexecuted = new System.Windows.Forms.LinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.linkLblNewOrders = new System.Windows.Forms.LinkLabel();
            this.lblTodayOrdersCount = new System.Windows.Forms.Label();
            this.TodayPriceWithVat = new System.Windows.Forms.Label();
            this.TodayPriceWithVatLabel = new System.Windows.Forms.Label();
            this.TodayPrice = new System.Windows.Forms.Label();
            this.TodayPriceLabel = new System.Windows.Forms.Label();
            this.lTodayCount = new System.Windows.Forms.Label();
            this.TodayCountLabel = new System.Windows.Forms.Label();
            this.pMonthOrders = new System.Windows.Forms.Panel();
            this.linkLblMonthUnexecuted = new System.Windows.Forms.LinkLabel();
            this.MonthPriceWithVat = new System.Windows.Forms.Label();
            this.MonthPriceWithVatLabel = new System.Windows.Forms.Label();
            this.MonthPrice = new System.Windows.Forms.Label();
            this.MonthPriceLabel = new System.Windows.Forms.Label();
            this.lMonthCount = new System.Windows.Forms.Label();
            this.MonthCountLabel = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pNewOrders.SuspendLayout();
            this.pnlError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pNewOrdersLabel.SuspendLayout();
            this.ptoDayOrders.SuspendLayout();
            this.pMonthOrders.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMonthOrdersLabel
            // 
            this.pMonthOrdersLabel.BackgroundImageEnabled = false;
            this.pMonthOrdersLabel.ColorGradientEnd = System.Drawing.SystemColors.ControlLight;
            this.pMonthOrdersLabel.ColorGradientStart = System.Drawing.SystemColors.ControlLightLight;
            this.pMonthOrdersLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.pMonthOrdersLabel.DoubleBufferedEnabled = true;
            this.pMonthOrdersLabel.DrawBottomLine = true;
            this.pMonthOrdersLabel.DrawGradient = true;
            this.pMonthOrdersLabel.DrawLeftLine = true;
            this.pMonthOrdersLabel.DrawRightLine = true;
            this.pMonthOrdersLabel.DrawTopLine = true;
            this.pMonthOrdersLabel.FrameBottomColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pMonthOrdersLabel.FrameLeftColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pMonthOrdersLabel.FrameRightColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pMonthOrdersLabel.FrameTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.pMonthOrdersLabel.GradientAngle = 90F;
            this.pMonthOrdersLabel.HorizontalStringAlignment = System.Drawing.StringAlignment.Near;
            this.pMonthOrdersLabel.Image = null;
            this.pMonthOrdersLabel.ImageXPos = 4;
            this.pMonthOrdersLabel.ImageYPos = 3;
            this.pMonthOrdersLabel.InnerMargin = new System.Windows.Forms.Padding(0);
            this.pMonthOrdersLabel.Location = new System.Drawing.Point(0, 210);
            this.pMonthOrdersLabel.Name = "pMonthOrdersLabel";
            this.pMonthOrdersLabel.Size = new System.Drawing.Size(257, 19);
            this.pMonthOrdersLabel.TabIndex = 4;
            this.pMonthOrdersLabel.Text = "Objednávky v tomto měsíci";
            this.pMonthOrdersLabel.TextMargin = new System.Windows.Forms.Padding(0);
            this.pMonthOrdersLabel.ThemesEnabled = true;
            this.pMonthOrdersLabel.VerticalStringAlignment = System.Drawing.StringAlignment.Center;
            // 
            // pToDayOrdersLabel
            // 
            this.pToDayOrdersLabel.BackgroundImageEnabled = false;
            this.pToDayOrdersLabel.ColorGradientEnd = System.Drawing.SystemColors.ControlLight;
            this.pToDayOrdersLabel.ColorGradientStart = System.Drawing.SystemColors.ControlLightLight;
            this.pToDayOrdersLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.pToDayOrdersLabel.DoubleBufferedEnabled = true;
            this.pToDayOrdersLabel.DrawBottomLine = true;
            this.pToDayOrdersLabel.DrawGradient = true;
            this.pToDayOrdersLabel.DrawLeftLine = true;
            this.pToDayOrdersLabel.DrawRightLine = true;
            this.pToDayOrdersLabel.DrawTopLine = true;
            this.pToDayOrdersLabel.FrameBottomColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pToDayOrdersLabel.FrameLeftColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pToDayOrdersLabel.FrameRightColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pToDayOrdersLabel.FrameTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.pToDayOrdersLabel.GradientAngle = 90F;
            this.pToDayOrdersLabel.HorizontalStringAlignment = System.Drawing.StringAlignment.Near;
            this.pToDayOrdersLabel.Image = null;
            this.pToDayOrdersLabel.ImageXPos = 4;
            this.pToDayOrdersLabel.ImageYPos = 3;
            this.pToDayOrdersLabel.InnerMargin = new System.Windows.Forms.Padding(0);
            this.pToDayOrdersLabel.Location = new System.Drawing.Point(0, 102);
            this.pToDayOrdersLabel.Name = "pToDayOrdersLabel";
            this.pToDayOrdersLabel.Size = new System.Drawing.Size(257, 19);
            this.pToDayOrdersLabel.TabIndex = 2;
            this.pToDayOrdersLabel.Text = "Dnešní objednávky";
            this.pToDayOrdersLabel.TextMargin = new System.Windows.Forms.Padding(0);
            this.pToDayOrdersLabel.ThemesEnabled = true;
            this.pToDayOrdersLabel.VerticalStringAlignment = System.Drawing.StringAlignment.Center;
            // 
            // pNewOrders
            // 
            this.pNewOrders.Controls.Add(this.pnlError);
            this.pNewOrders.Controls.Add(this.pictureBox1);
            this.pNewOrders.Controls.Add(this.lblLastOrdersDownloadDate);
            this.pNewOrders.Controls.Add(this.lblLastOrdersDownload);
            this.pNewOrders.Controls.Add(this.linkLblDownload);
            this.pNewOrders.Controls.Add(this.NewPriceWithVat);
            this.pNewOrders.Controls.Add(this.NewPriceWithVatLabel);
            this.pNewOrders.Controls.Add(this.NewPrice);
            this.pNewOrders.Controls.Add(this.NewPriceLabel);
            this.pNewOrders.Controls.Add(this.lNewCount);
            this.pNewOrders.Controls.Add(this.NewCountLabel);
            this.pNewOrders.Dock = System.Windows.Forms.DockStyle.Top;
            this.pNewOrders.Location = new System.Drawing.Point(0, 19);
            this.pNewOrders.Name = "pNewOrders";
            this.pNewOrders.Size = new System.Drawing.Size(257, 83);
            this.pNewOrders.TabIndex = 1;
            // 
            // pnlError
            // 
            this.pnlError.Controls.Add(this.lblErrorDetail);
            this.pnlError.Controls.Add(this.lblMainError);
            this.pnlError.Controls.Add(this.pictureBox2);
            this.pnlError.Location = new System.Drawing.Point(219, 0);
            this.pnlError.Name = "pnlError";
            this.pnlError.Size = new System.Drawing.Size(215, 83);
            this.pnlError.TabIndex = 10;
            this.pnlError.Visible = false;
            // 
            // lblErrorDetail
            // 
            this.lblErrorDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblErrorDetail.Location = new System.Drawing.Point(50, 34);
            this.lblErrorDetail.Name = "lblErrorDetail";
            this.lblErrorDetail.Size = new System.Drawing.Size(162, 45);
            this.lblErrorDetail.TabIndex = 2;
            this.lblErrorDetail.Text = "Detail chyby";
            // 
            // lblMainError
            // 
            this.lblMainError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMainError.ForeColor = System.Drawing.Color.Coral;
            this.lblMainError.Location = new System.Drawing.Point(51, 9);
            this.lblMainError.Name = "lblMainError";
            this.lblMainError.Size = new System.Drawing.Size(161, 29);
            this.lblMainError.TabIndex = 1;
            this.lblMainError.Text = "Chyba při komunikaci se serverem abcd efgh";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Quaretix.InShop.Designer.Modules.Orders.Properties.Resources.Warning_48x48;
            this.pictureBox2.Location = new System.Drawing.Point(3, 6);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(44, 44);
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(114, 15);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 34);
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // lblLastOrdersDownloadDate
            // 
            this.lblLastOrdersDownloadDate.AutoSize = true;
            this.lblLastOrdersDownloadDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLastOrdersDownloadDate.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblLastOrdersDownloadDate.Location = new System.Drawing.Point(117, 59);
            this.lblLastOrdersDownloadDate.Name = "lblLastOrdersDownloadDate";
            this.lblLastOrdersDownloadDate.Size = new System.Drawing.Size(69, 13);
            this.lblLastOrdersDownloadDate.TabIndex = 8;
            this.lblLastOrdersDownloadDate.Text = "dnes v 15:30";
            // 
            // lblLastOrdersDownload
            // 
            this.lblLastOrdersDownload.AutoSize = true;
            this.lblLastOrdersDownload.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLastOrdersDownload.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblLastOrdersDownload.Location = new System.Drawing.Point(3, 59);
            this.lblLastOrdersDownload.Name = "lblLastOrdersDownload";
            this.lblLastOrdersDownload.Size = new System.Drawing.Size(90, 13);
            this.lblLastOrdersDownload.TabIndex = 7;
            this.lblLastOrdersDownload.Text = "Poslední stažení:";
            // 
            // linkLblDownload
            // 
            this.linkLblDownload.AutoSize = true;
            this.linkLblDownload.Enabled = false;
            this.linkLblDownload.Location = new System.Drawing.Point(163, 13);
            this.linkLblDownload.Name = "linkLblDownload";
            this.linkLblDownload.Size = new System.Drawing.Size(50, 13);
            this.linkLblDownload.TabIndex = 6;
            this.linkLblDownload.TabStop = true;
            this.linkLblDownload.Text = "Stáhnout";
            this.linkLblDownload.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // NewPriceWithVat
            // 
            this.NewPriceWithVat.AutoSize = true;
            this.NewPriceWithVat.Location = new System.Drawing.Point(210, 37);
            this.NewPriceWithVat.Name = "NewPriceWithVat";
            this.NewPriceWithVat.Size = new System.Drawing.Size(13, 13);
            this.NewPriceWithVat.TabIndex = 5;
            this.NewPriceWithVat.Text = "0";
            // 
            // NewPriceWithVatLabel
            // 
            this.NewPriceWithVatLabel.AutoSize = true;
            this.NewPriceWithVatLabel.Location = new System.Drawing.Point(165, 37);
            this.NewPriceWithVatLabel.Name = "NewPriceWithVatLabel";
            this.NewPriceWithVatLabel.Size = new System.Drawing.Size(41, 13);
            this.NewPriceWithVatLabel.TabIndex = 4;
            this.NewPriceWithVatLabel.Text = "s DPH:";
            // 
            // NewPrice
            // 
            this.NewPrice.AutoSize = true;
            this.NewPrice.Location = new System.Drawing.Point(117, 37);
            this.NewPrice.Name = "NewPrice";
            this.NewPrice.Size = new System.Drawing.Size(13, 13);
            this.NewPrice.TabIndex = 3;
            this.NewPrice.Text = "0";
            // 
            // NewPriceLabel
            // 
            this.NewPriceLabel.AutoSize = true;
            this.NewPriceLabel.Location = new System.Drawing.Point(3, 37);
            this.NewPriceLabel.Name = "NewPriceLabel";
            this.NewPriceLabel.Size = new System.Drawing.Size(81, 13);
            this.NewPriceLabel.TabIndex = 2;
            this.NewPriceLabel.Text = "Cena bez DPH:";
            // 
            // lNewCount
            // 
            this.lNewCount.AutoSize = true;
            this.lNewCount.Location = new System.Drawing.Point(117, 13);
            this.lNewCount.Name = "lNewCount";
            this.lNewCount.Size = new System.Drawing.Size(13, 13);
            this.lNewCount.TabIndex = 1;
            this.lNewCount.Text = "0";
            // 
            // NewCountLabel
            // 
            this.NewCountLabel.AutoSize = true;
            this.NewCountLabel.Location = new System.Drawing.Point(3, 13);
            this.NewCountLabel.Name = "NewCountLabel";
            this.NewCountLabel.Size = new System.Drawing.Size(97, 13);
            this.NewCountLabel.TabIndex = 0;
            this.NewCountLabel.Text = "Počet objednávek:";
            // 
            // pNewOrdersLabel
            // 
            this.pNewOrdersLabel.BackgroundImageEnabled = false;
            this.pNewOrdersLabel.ColorGradientEnd = System.Drawing.SystemColors.ControlLight;
            this.pNewOrdersLabel.ColorGradientStart = System.Drawing.SystemColors.ControlLightLight;
            this.pNewOrdersLabel.Controls.Add(this.btnRefresh);
            this.pNewOrdersLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.pNewOrdersLabel.DoubleBufferedEnabled = true;
            this.pNewOrdersLabel.DrawBottomLine = true;
            this.pNewOrdersLabel.DrawGradient = true;
            this.pNewOrdersLabel.DrawLeftLine = true;
            this.pNewOrdersLabel.DrawRightLine = true;
            this.pNewOrdersLabel.DrawTopLine = true;
            this.pNewOrdersLabel.FrameBottomColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pNewOrdersLabel.FrameLeftColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pNewOrdersLabel.FrameRightColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pNewOrdersLabel.FrameTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.pNewOrdersLabel.GradientAngle = 90F;
            this.pNewOrdersLabel.HorizontalStringAlignment = System.Drawing.StringAlignment.Near;
            this.pNewOrdersLabel.Image = null;
            this.pNewOrdersLabel.ImageXPos = 4;
            this.pNewOrdersLabel.ImageYPos = 3;
            this.pNewOrdersLabel.InnerMargin = new System.Windows.Forms.Padding(0);
            this.pNewOrdersLabel.Location = new System.Drawing.Point(0, 0);
            this.pNewOrdersLabel.Name = "pNewOrdersLabel";
            this.pNewOrdersLabel.Size = new System.Drawing.Size(257, 19);
            this.pNewOrdersLabel.TabIndex = 0;
            this.pNewOrdersLabel.Text = "Nestažené objednávky";
            this.pNewOrdersLabel.TextMargin = new System.Windows.Forms.Padding(0);
            this.pNewOrdersLabel.ThemesEnabled = true;
            this.pNewOrdersLabel.VerticalStringAlignment = System.Drawing.StringAlignment.Center;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.Image = global::Quaretix.InShop.Designer.Modules.Orders.Properties.Resources.Refresh_16x16;
            this.btnRefresh.Location = new System.Drawing.Point(238, 0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(18, 18);
            this.btnRefresh.TabIndex = 0;
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // ptoDayOrders
            // 
            this.ptoDayOrders.Controls.Add(this.linkLblTodayUnexecuted);
            this.ptoDayOrders.Controls.Add(this.label2);
            this.ptoDayOrders.Controls.Add(this.linkLblNewOrders);
            this.ptoDayOrders.Controls.Add(this.lblTodayOrdersCount);
            this.ptoDayOrders.Controls.Add(this.TodayPriceWithVat);
            this.ptoDayOrders.Controls.Add(this.TodayPriceWithVatLabel);
            this.ptoDayOrders.Controls.Add(this.TodayPrice);
            this.ptoDayOrders.Controls.Add(this.TodayPriceLabel);
            this.ptoDayOrders.Controls.Add(this.lTodayCount);
            this.ptoDayOrders.Controls.Add(this.TodayCountLabel);
            this.ptoDayOrders.Dock = System.Windows.Forms.DockStyle.Top;
            this.ptoDayOrders.Location = new System.Drawing.Point(0, 121);
            this.ptoDayOrders.Name = "ptoDayOrders";
            this.ptoDayOrders.Size = new System.Drawing.Size(257, 89);
            this.ptoDayOrders.TabIndex = 3;
            // 
            // linkLblTodayUnexecuted
            // 
            this.linkLblTodayUnexecuted.AutoSize = true;
            this.linkLblTodayUnexecuted.Location = new System.Drawing.Point(164, 35);
            this.linkLblTodayUnexecuted.Name = "linkLblTodayUnexecuted";
            this.linkLblTodayUnexecuted.Size = new System.Drawing.Size(66, 13);
            this.linkLblTodayUnexecuted.TabIndex = 14;
            this.linkLblTodayUnexecuted.TabStop = true;
            this.linkLblTodayUnexecuted.Text = "Nevyřízené:";
            this.linkLblTodayUnexecuted.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblTodayUnexecuted_LinkClicked);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(235, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "0";
            // 
            // linkLblNewOrders
            // 
            this.linkLblNewOrders.AutoSize = true;
            this.linkLblNewOrders.Location = new System.Drawing.Point(164, 12);
            this.linkLblNewOrders.Name = "linkLblNewOrders";
            this.linkLblNewOrders.Size = new System.Drawing.Size(36, 13);
            this.linkLblNewOrders.TabIndex = 12;
            this.linkLblNewOrders.TabStop = true;
            this.linkLblNewOrders.Text = "Nové:";
            this.linkLblNewOrders.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblNewOrders_LinkClicked);
            // 
            // lblTodayOrdersCount
            // 
            this.lblTodayOrdersCount.AutoSize = true;
            this.lblTodayOrdersCount.Location = new System.Drawing.Point(235, 13);
            this.lblTodayOrdersCount.Name = "lblTodayOrdersCount";
            this.lblTodayOrdersCount.Size = new System.Drawing.Size(13, 13);
            this.lblTodayOrdersCount.TabIndex = 11;
            this.lblTodayOrdersCount.Text = "0";
            // 
            // TodayPriceWithVat
            // 
            this.TodayPriceWithVat.AutoSize = true;
            this.TodayPriceWithVat.Location = new System.Drawing.Point(106, 62);
            this.TodayPriceWithVat.Name = "TodayPriceWithVat";
            this.TodayPriceWithVat.Size = new System.Drawing.Size(13, 13);
            this.TodayPriceWithVat.TabIndex = 9;
            this.TodayPriceWithVat.Text = "0";
            // 
            // TodayPriceWithVatLabel
            // 
            this.TodayPriceWithVatLabel.AutoSize = true;
            this.TodayPriceWithVatLabel.Location = new System.Drawing.Point(43, 62);
            this.TodayPriceWithVatLabel.Name = "TodayPriceWithVatLabel";
            this.TodayPriceWithVatLabel.Size = new System.Drawing.Size(41, 13);
            this.TodayPriceWithVatLabel.TabIndex = 8;
            this.TodayPriceWithVatLabel.Text = "s DPH:";
            // 
            // TodayPrice
            // 
            this.TodayPrice.AutoSize = true;
            this.TodayPrice.Location = new System.Drawing.Point(106, 36);
            this.TodayPrice.Name = "TodayPrice";
            this.TodayPrice.Size = new System.Drawing.Size(13, 13);
            this.TodayPrice.TabIndex = 7;
            this.TodayPrice.Text = "0";
            // 
            // TodayPriceLabel
            // 
            this.TodayPriceLabel.AutoSize = true;
            this.TodayPriceLabel.Location = new System.Drawing.Point(3, 36);
            this.TodayPriceLabel.Name = "TodayPriceLabel";
            this.TodayPriceLabel.Size = new System.Drawing.Size(81, 13);
            this.TodayPriceLabel.TabIndex = 6;
            this.TodayPriceLabel.Text = "Cena bez DPH:";
            // 
            // lTodayCount
            // 
            this.lTodayCount.AutoSize = true;
            this.lTodayCount.Location = new System.Drawing.Point(106, 13);
            this.lTodayCount.Name = "lTodayCount";
            this.lTodayCount.Size = new System.Drawing.Size(13, 13);
            this.lTodayCount.TabIndex = 2;
            this.lTodayCount.Text = "0";
            // 
            // TodayCountLabel
            // 
            this.TodayCountLabel.AutoSize = true;
            this.TodayCountLabel.Location = new System.Drawing.Point(3, 13);
            this.TodayCountLabel.Name = "TodayCountLabel";
            this.TodayCountLabel.Size = new System.Drawing.Size(97, 13);
            this.TodayCountLabel.TabIndex = 1;
            this.TodayCountLabel.Text = "Počet objednávek:";
            // 
            // pMonthOrders
            // 
            this.pMonthOrders.Controls.Add(this.linkLblMonthUnexecuted);
            this.pMonthOrders.Controls.Add(this.MonthPriceWithVat);
            this.pMonthOrders.Controls.Add(this.MonthPriceWithVatLabel);
            this.pMonthOrders.Controls.Add(this.MonthPrice);
            this.pMonthOrders.Controls.Add(this.MonthPriceLabel);
            this.pMonthOrders.Controls.Add(this.lMonthCount);
            this.pMonthOrders.Controls.Add(this.MonthCountLabel);
            this.pMonthOrders.Dock = System.Windows.Forms.DockStyle.Top;
            this.pMonthOrders.Location = new System.Drawing.Point(0, 229);
            this.pMonthOrders.Name = "pMonthOrders";
            this.pMonthOrders.Size = new System.Drawing.Size(257, 100);
            this.pMonthOrders.TabIndex = 5;
            // 
            // linkLblMonthUnexecuted
            // 
            this.linkLblMonthUnexecuted.AutoSize = true;
            this.linkLblMonthUnexecuted.Location = new System.Drawing.Point(163, 11);
            this.linkLblMonthUnexecuted.Name = "linkLblMonthUnexecuted";
            this.linkLblMonthUnexecuted.Size = new System.Drawing.Size(66, 13);
            this.linkLblMonthUnexecuted.TabIndex = 14;
            this.linkLblMonthUnexecuted.TabStop = true;
            this.linkLblMonthUnexecuted.Text = "Nevyřízené:";
            this.linkLblMonthUnexecuted.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblMonthUnexecuted_LinkClicked);
            // 
            // MonthPriceWithVat
            // 
            this.MonthPriceWithVat.AutoSize = true;
            this.MonthPriceWithVat.Location = new System.Drawing.Point(117, 66);
            this.MonthPriceWithVat.Name = "MonthPriceWithVat";
            this.MonthPriceWithVat.Size = new System.Drawing.Size(13, 13);
            this.MonthPriceWithVat.TabIndex = 13;
            this.MonthPriceWithVat.Text = "0";
            // 
            // MonthPriceWithVatLabel
            // 
            this.MonthPriceWithVatLabel.AutoSize = true;
            this.MonthPriceWithVatLabel.Location = new System.Drawing.Point(3, 66);
            this.MonthPriceWithVatLabel.Name = "MonthPriceWithVatLabel";
            this.MonthPriceWithVatLabel.Size = new System.Drawing.Size(97, 13);
            this.MonthPriceWithVatLabel.TabIndex = 12;
            this.MonthPriceWithVatLabel.Text = "Počet objednávek:";
            // 
            // MonthPrice
            // 
            this.MonthPrice.AutoSize = true;
            this.MonthPrice.Location = new System.Drawing.Point(117, 40);
            this.MonthPrice.Name = "MonthPrice";
            this.MonthPrice.Size = new System.Drawing.Size(13, 13);
            this.MonthPrice.TabIndex = 11;
            this.MonthPrice.Text = "0";
            // 
            // MonthPriceLabel
            // 
            this.MonthPriceLabel.AutoSize = true;
            this.MonthPriceLabel.Location = new System.Drawing.Point(3, 40);
            this.MonthPriceLabel.Name = "MonthPriceLabel";
            this.MonthPriceLabel.Size = new System.Drawing.Size(81, 13);
            this.MonthPriceLabel.TabIndex = 10;
            this.MonthPriceLabel.Text = "Cena bez DPH:";
            // 
            // lMonthCount
            // 
            this.lMonthCount.AutoSize = true;
            this.lMonthCount.Location = new System.Drawing.Point(117, 13);
            this.lMonthCount.Name = "lMonthCount";
            this.lMonthCount.Size = new System.Drawing.Size(13, 13);
            this.lMonthCount.TabIndex = 3;
            this.lMonthCount.Text = "0";
            // 
            // MonthCountLabel
            // 
            this.MonthCountLabel.AutoSize = true;
            this.MonthCountLabel.Location = new System.Drawing.Point(3, 13);
            this.MonthCountLabel.Name = "MonthCountLabel";
            this.MonthCountLabel.Size = new System.Drawing.Size(97, 13);
            this.MonthCountLabel.TabIndex = 1;
            this.MonthCountLabel.Text = "Počet objednávek:";
            // 
            // timer1
            // 
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // OrdersWidgetControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pMonthOrders);
            this.Controls.Add(this.pMonthOrdersLabel);
            this.Controls.Add(this.ptoDayOrders);
            this.Controls.Add(this.pToDayOrdersLabel);
            this.Controls.Add(this.pNewOrders);
            this.Controls.Add(this.pNewOrdersLabel);
            this.Name = "OrdersWidgetControl";
            this.Size = new System.Drawing.Size(257, 367);
            this.pNewOrders.ResumeLayout(false);
            this.pNewOrders.PerformLayout();
            this.pnlError.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pNewOrdersLabel.ResumeLayout(false);
            this.ptoDayOrders.ResumeLayout(false);
            this.ptoDayOrders.PerformLayout();
            this.pMonthOrders.ResumeLayout(false);
            this.pMonthOrders.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private AVThinPanel pMonthOrdersLabel;
        private AVThinPanel pNewOrdersLabel;
        private System.Windows.Forms.Panel pNewOrders;
        private System.Windows.Forms.LinkLabel linkLblDownload;
        private System.Windows.Forms.Label NewPriceWithVat;
        private System.Windows.Forms.Label NewPriceWithVatLabel;
        private System.Windows.Forms.Label NewPrice;
        private System.Windows.Forms.Label NewPriceLabel;
        private System.Windows.Forms.Label lNewCount;
        private System.Windows.Forms.Label NewCountLabel;
        private System.Windows.Forms.Label lblLastOrdersDownloadDate;
        private System.Windows.Forms.Label lblLastOrdersDownload;
        private System.Windows.Forms.Panel ptoDayOrders;
        private System.Windows.Forms.Panel pMonthOrders;
        private System.Windows.Forms.Label MonthPriceWithVat;
        private System.Windows.Forms.Label MonthPriceWithVatLabel;
        private System.Windows.Forms.Label MonthPrice;
        private System.Windows.Forms.Label MonthPriceLabel;
        private System.Windows.Forms.Label lMonthCount;
        private System.Windows.Forms.Label MonthCountLabel;
        private System.Windows.Forms.Label TodayPriceWithVat;
        private System.Windows.Forms.Label TodayPriceWithVatLabel;
        private System.Windows.Forms.Label TodayPrice;
        private System.Windows.Forms.Label TodayPriceLabel;
        private System.Windows.Forms.Label lTodayCount;
        private System.Windows.Forms.Label TodayCountLabel;
        private AVThinPanel pToDayOrdersLabel;
    }
}
