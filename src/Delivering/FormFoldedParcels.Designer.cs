namespace Quaretix.InShop.Designer.Modules.Orders.Delivering
{
    partial class FormFoldedParcels
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblCountCaption = new System.Windows.Forms.Label();
            this.lblParcelsCount = new System.Windows.Forms.Label();
            this.lblParcelSize = new System.Windows.Forms.Label();
            this.lblParcelWeight = new System.Windows.Forms.Label();
            this.dgPackets = new System.Windows.Forms.DataGridView();
            this.colNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.parcelViewer1 = new ParcelFilling.ParcelViewer.ParcelViewer();
            this.lblNoFolding = new System.Windows.Forms.Label();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tsParcels = new System.Windows.Forms.ToolStrip();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblPackingBox = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgPackets)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCountCaption
            // 
            this.lblCountCaption.AutoSize = true;
            this.lblCountCaption.Location = new System.Drawing.Point(12, 18);
            this.lblCountCaption.Name = "lblCountCaption";
            this.lblCountCaption.Size = new System.Drawing.Size(40, 13);
            this.lblCountCaption.TabIndex = 1;
            this.lblCountCaption.Text = "Balíky:";
            // 
            // lblParcelsCount
            // 
            this.lblParcelsCount.AutoSize = true;
            this.lblParcelsCount.Location = new System.Drawing.Point(58, 18);
            this.lblParcelsCount.Name = "lblParcelsCount";
            this.lblParcelsCount.Size = new System.Drawing.Size(13, 13);
            this.lblParcelsCount.TabIndex = 2;
            this.lblParcelsCount.Text = "0";
            // 
            // lblParcelSize
            // 
            this.lblParcelSize.AutoSize = true;
            this.lblParcelSize.Location = new System.Drawing.Point(732, 6);
            this.lblParcelSize.Name = "lblParcelSize";
            this.lblParcelSize.Size = new System.Drawing.Size(48, 13);
            this.lblParcelSize.TabIndex = 4;
            this.lblParcelSize.Text = "Rozměry";
            // 
            // lblParcelWeight
            // 
            this.lblParcelWeight.AutoSize = true;
            this.lblParcelWeight.Location = new System.Drawing.Point(834, 6);
            this.lblParcelWeight.Name = "lblParcelWeight";
            this.lblParcelWeight.Size = new System.Drawing.Size(52, 13);
            this.lblParcelWeight.TabIndex = 4;
            this.lblParcelWeight.Text = "Hmotnost";
            // 
            // dgPackets
            // 
            this.dgPackets.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPackets.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNumber,
            this.colItemName,
            this.colCount,
            this.colWeight});
            this.dgPackets.Dock = System.Windows.Forms.DockStyle.Right;
            this.dgPackets.Location = new System.Drawing.Point(813, 0);
            this.dgPackets.Name = "dgPackets";
            this.dgPackets.RowHeadersVisible = false;
            this.dgPackets.Size = new System.Drawing.Size(326, 589);
            this.dgPackets.TabIndex = 5;
            this.dgPackets.SelectionChanged += new System.EventHandler(this.dgPackets_SelectionChanged);
            // 
            // colNumber
            // 
            this.colNumber.DataPropertyName = "Id";
            this.colNumber.HeaderText = "*";
            this.colNumber.Name = "colNumber";
            this.colNumber.Width = 25;
            // 
            // colItemName
            // 
            this.colItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colItemName.DataPropertyName = "Name";
            this.colItemName.HeaderText = "Položka";
            this.colItemName.Name = "colItemName";
            // 
            // colCount
            // 
            this.colCount.DataPropertyName = "Count";
            this.colCount.HeaderText = "Počet";
            this.colCount.Name = "colCount";
            this.colCount.Width = 30;
            // 
            // colWeight
            // 
            this.colWeight.DataPropertyName = "Weight";
            this.colWeight.HeaderText = "Hmotnost";
            this.colWeight.Name = "colWeight";
            this.colWeight.Width = 30;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.parcelViewer1);
            this.panel1.Controls.Add(this.lblNoFolding);
            this.panel1.Controls.Add(this.splitter1);
            this.panel1.Controls.Add(this.dgPackets);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 45);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1139, 589);
            this.panel1.TabIndex = 6;
            // 
            // parcelViewer1
            // 
            this.parcelViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parcelViewer1.HighlightPacket = null;
            this.parcelViewer1.Location = new System.Drawing.Point(0, 0);
            this.parcelViewer1.Name = "parcelViewer1";
            this.parcelViewer1.Parcel = null;
            this.parcelViewer1.PercentageVisible = false;
            this.parcelViewer1.ShowBackContainer = true;
            this.parcelViewer1.ShowCornerContainer = true;
            this.parcelViewer1.ShowMainRow = true;
            this.parcelViewer1.ShowSideContainer = true;
            this.parcelViewer1.ShowTopContainer = true;
            this.parcelViewer1.Size = new System.Drawing.Size(803, 589);
            this.parcelViewer1.TabIndex = 3;
            this.parcelViewer1.ViewType = ParcelFilling.ParcelViewer.ParcelVisualizer.EnumViewType.Perspective;
            this.parcelViewer1.Zoom = 1F;
            this.parcelViewer1.SelectionChanged += new System.EventHandler(this.parcelViewer1_SelectionChanged);
            // 
            // lblNoFolding
            // 
            this.lblNoFolding.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNoFolding.Location = new System.Drawing.Point(0, 0);
            this.lblNoFolding.Name = "lblNoFolding";
            this.lblNoFolding.Size = new System.Drawing.Size(803, 589);
            this.lblNoFolding.TabIndex = 7;
            this.lblNoFolding.Text = "Informace o prostorovém rozložení položek není k dispozici.";
            this.lblNoFolding.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(803, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(10, 589);
            this.splitter1.TabIndex = 6;
            this.splitter1.TabStop = false;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.panel2);
            this.pnlTop.Controls.Add(this.lblParcelsCount);
            this.pnlTop.Controls.Add(this.lblCountCaption);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1139, 45);
            this.pnlTop.TabIndex = 7;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.splitter2);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Location = new System.Drawing.Point(78, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1060, 32);
            this.panel2.TabIndex = 5;
            // 
            // splitter2
            // 
            this.splitter2.Location = new System.Drawing.Point(688, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 32);
            this.splitter2.TabIndex = 6;
            this.splitter2.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tsParcels);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(688, 32);
            this.panel3.TabIndex = 5;
            // 
            // tsParcels
            // 
            this.tsParcels.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsParcels.Location = new System.Drawing.Point(0, 0);
            this.tsParcels.Name = "tsParcels";
            this.tsParcels.Size = new System.Drawing.Size(688, 25);
            this.tsParcels.TabIndex = 0;
            this.tsParcels.Text = "toolStrip1";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblParcelSize);
            this.panel4.Controls.Add(this.lblPackingBox);
            this.panel4.Controls.Add(this.lblParcelWeight);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1060, 32);
            this.panel4.TabIndex = 7;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn1.HeaderText = "*";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 25;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Name";
            this.dataGridViewTextBoxColumn2.HeaderText = "Položka";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Count";
            this.dataGridViewTextBoxColumn3.HeaderText = "Počet";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 30;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Weight";
            this.dataGridViewTextBoxColumn4.HeaderText = "Hmotnost";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Width = 30;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "Délka";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Width = 50;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "Šířka";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Width = 50;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "Výška";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.Width = 50;
            // 
            // lblPackingBox
            // 
            this.lblPackingBox.AutoSize = true;
            this.lblPackingBox.Location = new System.Drawing.Point(937, 6);
            this.lblPackingBox.Name = "lblPackingBox";
            this.lblPackingBox.Size = new System.Drawing.Size(43, 13);
            this.lblPackingBox.TabIndex = 4;
            this.lblPackingBox.Text = "Krabice";
            // 
            // FormFoldedParcels
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1139, 634);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlTop);
            this.Name = "FormFoldedParcels";
            this.Text = "Detaily balíků";
            ((System.ComponentModel.ISupportInitialize)(this.dgPackets)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblCountCaption;
        private System.Windows.Forms.Label lblParcelsCount;
        private ParcelFilling.ParcelViewer.ParcelViewer parcelViewer1;
        private System.Windows.Forms.Label lblParcelSize;
        private System.Windows.Forms.Label lblParcelWeight;
        private System.Windows.Forms.DataGridView dgPackets;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWeight;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ToolStrip tsParcels;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblNoFolding;
        private System.Windows.Forms.Label lblPackingBox;
    }
}
