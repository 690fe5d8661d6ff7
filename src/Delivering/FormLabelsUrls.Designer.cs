namespace Quaretix.InShop.Designer.Modules.Orders.Delivering
{
    partial class FormLabelsUrls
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
            this.lblState = new System.Windows.Forms.Label();
            this.lvLabels = new System.Windows.Forms.ListView();
            this.colCarrier = new System.Windows.Forms.ColumnHeader();
            this.colService = new System.Windows.Forms.ColumnHeader();
            this.colCount = new System.Windows.Forms.ColumnHeader();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblState
            // 
            this.lblState.Location = new System.Drawing.Point(12, 9);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(400, 30);
            this.lblState.TabIndex = 0;
            this.lblState.Text = "Načítám štítky ze serveru...";
            // 
            // lvLabels
            // 
            this.lvLabels.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvLabels.CheckBoxes = true;
            this.lvLabels.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colCarrier,
            this.colService,
            this.colCount});
            this.lvLabels.FullRowSelect = true;
            this.lvLabels.Location = new System.Drawing.Point(12, 42);
            this.lvLabels.Name = "lvLabels";
            this.lvLabels.Size = new System.Drawing.Size(400, 150);
            this.lvLabels.TabIndex = 1;
            this.lvLabels.UseCompatibleStateImageBehavior = false;
            this.lvLabels.View = System.Windows.Forms.View.Details;
            // 
            // colCarrier
            // 
            this.colCarrier.Text = "Dopravce";
            this.colCarrier.Width = 150;
            // 
            // colService
            // 
            this.colService.Text = "Služba";
            this.colService.Width = 150;
            // 
            // colCount
            // 
            this.colCount.Text = "Balíků";
            this.colCount.Width = 70;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Enabled = false;
            this.btnPrint.Location = new System.Drawing.Point(256, 201);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "Tisknout";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(337, 201);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Zavřít";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // FormLabelsUrls
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(424, 236);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.lvLabels);
            this.Controls.Add(this.lblState);
            this.MinimizeBox = false;
            this.Name = "FormLabelsUrls";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Štítky balíků";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.ListView lvLabels;
        private System.Windows.Forms.ColumnHeader colCarrier;
        private System.Windows.Forms.ColumnHeader colService;
        private System.Windows.Forms.ColumnHeader colCount;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnClose;
    }
}
