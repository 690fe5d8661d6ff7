namespace Quaretix.InShop.Designer.Modules.Orders.Delivering
{
    partial class DeliveringParcelSetCodebookEdit
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gpInfo = new System.Windows.Forms.GroupBox();
            this.btnOrder = new System.Windows.Forms.Button();
            this.lblParcelsCount = new System.Windows.Forms.Label();
            this.lblOrdersCount = new System.Windows.Forms.Label();
            this.lblParcelsCountLabel = new System.Windows.Forms.Label();
            this.lblOrdersCountLabel = new System.Windows.Forms.Label();
            this.leReturnedID2 = new Quaretix.InShop.Designer.GUI.Components.AVLabeledEdit();
            this.leReturnedID1 = new Quaretix.InShop.Designer.GUI.Components.AVLabeledEdit();
            this.leParcelSetName = new Quaretix.InShop.Designer.GUI.Components.AVLabeledEdit();
            this.leCarrierName = new Quaretix.InShop.Designer.GUI.Components.AVLabeledEdit();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpParcels = new System.Windows.Forms.TabPage();
            this.tpOrder = new System.Windows.Forms.TabPage();
            this.tpRemark = new System.Windows.Forms.TabPage();
            this.tbRemark = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.warningPanel1 = new Quaretix.InShop.Designer.GUI.Components.WarningPanel();
            this.btnPrintLabels = new System.Windows.Forms.Button();
            this.btnPrintHandover = new System.Windows.Forms.Button();
            this.gpInfo.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpRemark.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpInfo
            // 
            this.gpInfo.Controls.Add(this.btnPrintHandover);
            this.gpInfo.Controls.Add(this.btnPrintLabels);
            this.gpInfo.Controls.Add(this.btnOrder);
            this.gpInfo.Controls.Add(this.lblParcelsCount);
            this.gpInfo.Controls.Add(this.lblOrdersCount);
            this.gpInfo.Controls.Add(this.lblParcelsCountLabel);
            this.gpInfo.Controls.Add(this.lblOrdersCountLabel);
            this.gpInfo.Controls.Add(this.leReturnedID2);
            this.gpInfo.Controls.Add(this.leReturnedID1);
            this.gpInfo.Controls.Add(this.leParcelSetName);
            this.gpInfo.Controls.Add(this.leCarrierName);
            this.gpInfo.Location = new System.Drawing.Point(11, 13);
            this.gpInfo.Name = "gpInfo";
            this.gpInfo.Size = new System.Drawing.Size(565, 167);
            this.gpInfo.TabIndex = 2;
            this.gpInfo.TabStop = false;
            // 
            // btnOrder
            // 
            this.btnOrder.Location = new System.Drawing.Point(182, 116);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(127, 23);
            this.btnOrder.TabIndex = 13;
            this.btnOrder.Text = "Objednat svoz";
            this.btnOrder.UseVisualStyleBackColor = true;
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // lblParcelsCount
            // 
            this.lblParcelsCount.AutoSize = true;
            this.lblParcelsCount.Location = new System.Drawing.Point(521, 64);
            this.lblParcelsCount.Name = "lblParcelsCount";
            this.lblParcelsCount.Size = new System.Drawing.Size(13, 13);
            this.lblParcelsCount.TabIndex = 7;
            this.lblParcelsCount.Text = "1";
            // 
            // lblOrdersCount
            // 
            this.lblOrdersCount.AutoSize = true;
            this.lblOrdersCount.Location = new System.Drawing.Point(521, 37);
            this.lblOrdersCount.Name = "lblOrdersCount";
            this.lblOrdersCount.Size = new System.Drawing.Size(13, 13);
            this.lblOrdersCount.TabIndex = 7;
            this.lblOrdersCount.Text = "1";
            // 
            // lblParcelsCountLabel
            // 
            this.lblParcelsCountLabel.AutoSize = true;
            this.lblParcelsCountLabel.Location = new System.Drawing.Point(418, 64);
            this.lblParcelsCountLabel.Name = "lblParcelsCountLabel";
            this.lblParcelsCountLabel.Size = new System.Drawing.Size(68, 13);
            this.lblParcelsCountLabel.TabIndex = 7;
            this.lblParcelsCountLabel.Text = "Počet balíků:";
            // 
            // lblOrdersCountLabel
            // 
            this.lblOrdersCountLabel.AutoSize = true;
            this.lblOrdersCountLabel.Location = new System.Drawing.Point(418, 37);
            this.lblOrdersCountLabel.Name = "lblOrdersCountLabel";
            this.lblOrdersCountLabel.Size = new System.Drawing.Size(97, 13);
            this.lblOrdersCountLabel.TabIndex = 7;
            this.lblOrdersCountLabel.Text = "Počet objednávek:";
            // 
            // leReturnedID2
            // 
            this.leReturnedID2.AcceptsReturn = true;
            this.leReturnedID2.AcceptsTab = true;
            this.leReturnedID2.ClearButtonVisible = false;
            this.leReturnedID2.ClearOnBack = false;
            this.leReturnedID2.EmptyText = "";
            this.leReturnedID2.Enabled = false;
            this.leReturnedID2.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.leReturnedID2.LabelPosition = Quaretix.InShop.Designer.GUI.Components.LabelPosition.Top;
            this.leReturnedID2.LabelSpacing = 8;
            this.leReturnedID2.LabelText = "ID u dopravce";
            this.leReturnedID2.Location = new System.Drawing.Point(125, 132);
            this.leReturnedID2.Name = "leReturnedID2";
            this.leReturnedID2.Size = new System.Drawing.Size(270, 21);
            this.leReturnedID2.TabIndex = 3;
            this.leReturnedID2.Visible = false;
            // 
            // leReturnedID1
            // 
            this.leReturnedID1.AcceptsReturn = true;
            this.leReturnedID1.AcceptsTab = true;
            this.leReturnedID1.ClearButtonVisible = false;
            this.leReturnedID1.ClearOnBack = false;
            this.leReturnedID1.EmptyText = "";
            this.leReturnedID1.Enabled = false;
            this.leReturnedID1.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.leReturnedID1.LabelPosition = Quaretix.InShop.Designer.GUI.Components.LabelPosition.Top;
            this.leReturnedID1.LabelSpacing = 8;
            this.leReturnedID1.LabelText = "ID v balíkobotu";
            this.leReturnedID1.Location = new System.Drawing.Point(125, 105);
            this.leReturnedID1.Name = "leReturnedID1";
            this.leReturnedID1.Size = new System.Drawing.Size(270, 21);
            this.leReturnedID1.TabIndex = 3;
            this.leReturnedID1.Visible = false;
            // 
            // leParcelSetName
            // 
            this.leParcelSetName.AcceptsReturn = true;
            this.leParcelSetName.AcceptsTab = true;
            this.leParcelSetName.ClearButtonVisible = false;
            this.leParcelSetName.ClearOnBack = false;
            this.leParcelSetName.EmptyText = "";
            this.leParcelSetName.Enabled = false;
            this.leParcelSetName.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.leParcelSetName.LabelPosition = Quaretix.InShop.Designer.GUI.Components.LabelPosition.Top;
            this.leParcelSetName.LabelSpacing = 8;
            this.leParcelSetName.LabelText = "Název";
            this.leParcelSetName.Location = new System.Drawing.Point(125, 61);
            this.leParcelSetName.Name = "leParcelSetName";
            this.leParcelSetName.Size = new System.Drawing.Size(270, 21);
            this.leParcelSetName.TabIndex = 3;
            // 
            // leCarrierName
            // 
            this.leCarrierName.AcceptsReturn = true;
            this.leCarrierName.AcceptsTab = true;
            this.leCarrierName.ClearButtonVisible = false;
            this.leCarrierName.ClearOnBack = false;
            this.leCarrierName.EmptyText = "";
            this.leCarrierName.Enabled = false;
            this.leCarrierName.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.leCarrierName.LabelPosition = Quaretix.InShop.Designer.GUI.Components.LabelPosition.Top;
            this.leCarrierName.LabelSpacing = 8;
            this.leCarrierName.LabelText = "Dopravce";
            this.leCarrierName.Location = new System.Drawing.Point(125, 34);
            this.leCarrierName.Name = "leCarrierName";
            this.leCarrierName.Size = new System.Drawing.Size(270, 21);
            this.leCarrierName.TabIndex = 3;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tpParcels);
            this.tabControl1.Controls.Add(this.tpOrder);
            this.tabControl1.Controls.Add(this.tpRemark);
            this.tabControl1.Location = new System.Drawing.Point(12, 186);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(564, 259);
            this.tabControl1.TabIndex = 3;
            // 
            // tpParcels
            // 
            this.tpParcels.Location = new System.Drawing.Point(4, 22);
            this.tpParcels.Name = "tpParcels";
            this.tpParcels.Padding = new System.Windows.Forms.Padding(3);
            this.tpParcels.Size = new System.Drawing.Size(556, 233);
            this.tpParcels.TabIndex = 0;
            this.tpParcels.Text = "Balíky";
            this.tpParcels.UseVisualStyleBackColor = true;
            // 
            // tpOrder
            // 
            this.tpOrder.Location = new System.Drawing.Point(4, 22);
            this.tpOrder.Name = "tpOrder";
            this.tpOrder.Padding = new System.Windows.Forms.Padding(3);
            this.tpOrder.Size = new System.Drawing.Size(556, 233);
            this.tpOrder.TabIndex = 1;
            this.tpOrder.Text = "Svoz";
            this.tpOrder.UseVisualStyleBackColor = true;
            // 
            // tpRemark
            // 
            this.tpRemark.Controls.Add(this.tbRemark);
            this.tpRemark.Location = new System.Drawing.Point(4, 22);
            this.tpRemark.Name = "tpRemark";
            this.tpRemark.Padding = new System.Windows.Forms.Padding(3);
            this.tpRemark.Size = new System.Drawing.Size(556, 233);
            this.tpRemark.TabIndex = 2;
            this.tpRemark.Text = "Poznámka dopravci";
            this.tpRemark.UseVisualStyleBackColor = true;
            // 
            // tbRemark
            // 
            this.tbRemark.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbRemark.Location = new System.Drawing.Point(6, 6);
            this.tbRemark.Multiline = true;
            this.tbRemark.Name = "tbRemark";
            this.tbRemark.Size = new System.Drawing.Size(544, 194);
            this.tbRemark.TabIndex = 0;
            this.tbRemark.TextChanged += new System.EventHandler(this.tbRemark_TextChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Controls.Add(this.gpInfo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 76);
            this.panel1.MinimumSize = new System.Drawing.Size(585, 460);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(585, 460);
            this.panel1.TabIndex = 4;
            // 
            // warningPanel1
            // 
            this.warningPanel1.ArrowsLayout = Quaretix.InShop.Designer.GUI.Components.ArrowsLayout.Hidden;
            this.warningPanel1.AutoChange = false;
            this.warningPanel1.AutoHide = false;
            this.warningPanel1.BackgroundColorEnd = System.Drawing.Color.LightYellow;
            this.warningPanel1.BackgroundColorStart = System.Drawing.Color.White;
            this.warningPanel1.CanClose = true;
            this.warningPanel1.CloseLastEnabled = true;
            this.warningPanel1.CounterVisible = false;
            this.warningPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.warningPanel1.FrameColor = System.Drawing.Color.Silver;
            this.warningPanel1.H1Color = System.Drawing.Color.Black;
            this.warningPanel1.H1Size = 14F;
            this.warningPanel1.IconSize = Quaretix.InShop.Designer.GUI.Components.IconSize.Warning16;
            this.warningPanel1.Location = new System.Drawing.Point(0, 0);
            this.warningPanel1.Name = "warningPanel1";
            this.warningPanel1.Owner = this;
            this.warningPanel1.Padding = new System.Windows.Forms.Padding(2);
            this.warningPanel1.Period = 300;
            this.warningPanel1.SelectedIndex = -1;
            this.warningPanel1.Size = new System.Drawing.Size(585, 76);
            this.warningPanel1.SoundForAnnouncementEnabled = false;
            this.warningPanel1.SoundForInfoEnabled = false;
            this.warningPanel1.SoundForLightWarningEnabled = false;
            this.warningPanel1.SoundForOfferEnabled = false;
            this.warningPanel1.SoundsEnabled = false;
            this.warningPanel1.Style = Quaretix.InShop.Designer.GUI.Components.WarningPanelStyle.Error;
            this.warningPanel1.TabIndex = 13;
            this.warningPanel1.TextColor = System.Drawing.SystemColors.InfoText;
            this.warningPanel1.TextStyle = System.Drawing.FontStyle.Regular;
            this.warningPanel1.TopMargin = 7;
            // 
            // btnPrintLabels
            // 
            this.btnPrintLabels.Location = new System.Drawing.Point(408, 107);
            this.btnPrintLabels.Name = "btnPrintLabels";
            this.btnPrintLabels.Size = new System.Drawing.Size(151, 23);
            this.btnPrintLabels.TabIndex = 18;
            this.btnPrintLabels.Text = "Vytisknout štítky";
            this.btnPrintLabels.UseVisualStyleBackColor = true;
            this.btnPrintLabels.Click += new System.EventHandler(this.btnPrintLabels_Click);
            // 
            // btnPrintHandover
            // 
            this.btnPrintHandover.Location = new System.Drawing.Point(408, 136);
            this.btnPrintHandover.Name = "btnPrintHandover";
            this.btnPrintHandover.Size = new System.Drawing.Size(151, 23);
            this.btnPrintHandover.TabIndex = 19;
            this.btnPrintHandover.Text = "Vytisknout soupisku";
            this.btnPrintHandover.UseVisualStyleBackColor = true;
            this.btnPrintHandover.Click += new System.EventHandler(this.btnPrintHandover_Click);
            // 
            // DeliveringParcelSetCodebookEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.warningPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Name = "DeliveringParcelSetCodebookEdit";
            this.Size = new System.Drawing.Size(585, 536);
            this.gpInfo.ResumeLayout(false);
            this.gpInfo.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tpRemark.ResumeLayout(false);
            this.tpRemark.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Quaretix.InShop.Designer.GUI.Components.AVLabeledEdit leCarrierName;		
		private System.Windows.Forms.GroupBox gpInfo;		private System.Windows.Forms.Label lblOrdersCount;		private System.Windows.Forms.Label lblOrdersCountLabel;		private Quaretix.InShop.Designer.GUI.Components.AVLabeledEdit leReturnedID2;		private Quaretix.InShop.Designer.GUI.Components.AVLabeledEdit leReturnedID1;		private Quaretix.InShop.Designer.GUI.Components.AVLabeledEdit leParcelSetName;		private System.Windows.Forms.TabControl tabControl1;		private System.Windows.Forms.TabPage tpParcels;		private System.Windows.Forms.TabPage tpOrder;		private System.Windows.Forms.Label lblParcelsCountLabel;		private System.Windows.Forms.TabPage tpRemark;		private System.Windows.Forms.TextBox tbRemark;		private System.Windows.Forms.Panel panel1;		private Quaretix.InShop.Designer.GUI.Components.WarningPanel warningPanel1;		private System.Windows.Forms.Label lblParcelsCount;		private System.Windows.Forms.Button btnOrder;		private System.Windows.Forms.Button btnPrintLabels;		private System.Windows.Forms.Button btnPrintHandover;
    }
}
