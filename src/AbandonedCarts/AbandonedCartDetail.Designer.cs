namespace Quaretix.InShop.Designer.Modules.Orders.AbandonedCarts
{
    partial class AbandonedCartDetail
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
            this.lblSummary = new System.Windows.Forms.Label();
            this.lblError = new System.Windows.Forms.Label();
            this.lvItems = new System.Windows.Forms.ListView();
            this.colCatalogueNumber = new System.Windows.Forms.ColumnHeader();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colCount = new System.Windows.Forms.ColumnHeader();
            this.colPrice = new System.Windows.Forms.ColumnHeader();
            this.colPriceWithVat = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lblSummary
            // 
            this.lblSummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSummary.Location = new System.Drawing.Point(0, 0);
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.Padding = new System.Windows.Forms.Padding(4);
            this.lblSummary.Size = new System.Drawing.Size(600, 120);
            this.lblSummary.TabIndex = 0;
            this.lblSummary.MouseMove += new System.Windows.Forms.MouseEventHandler(this.reportActivity);
            // 
            // lblError
            // 
            this.lblError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(0, 120);
            this.lblError.Name = "lblError";
            this.lblError.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblError.Size = new System.Drawing.Size(600, 18);
            this.lblError.TabIndex = 1;
            // 
            // lvItems
            // 
            this.lvItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colCatalogueNumber,
            this.colName,
            this.colCount,
            this.colPrice,
            this.colPriceWithVat});
            this.lvItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvItems.FullRowSelect = true;
            this.lvItems.Location = new System.Drawing.Point(0, 138);
            this.lvItems.Name = "lvItems";
            this.lvItems.Size = new System.Drawing.Size(600, 162);
            this.lvItems.TabIndex = 2;
            this.lvItems.UseCompatibleStateImageBehavior = false;
            this.lvItems.View = System.Windows.Forms.View.Details;
            this.lvItems.KeyDown += new System.Windows.Forms.KeyEventHandler(this.reportActivity);
            this.lvItems.MouseMove += new System.Windows.Forms.MouseEventHandler(this.reportActivity);
            // 
            // colCatalogueNumber
            // 
            this.colCatalogueNumber.Text = "Kat. číslo";
            this.colCatalogueNumber.Width = 90;
            // 
            // colName
            // 
            this.colName.Text = "Název";
            this.colName.Width = 250;
            // 
            // colCount
            // 
            this.colCount.Text = "Počet";
            this.colCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colPrice
            // 
            this.colPrice.Text = "Cena bez DPH";
            this.colPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colPrice.Width = 90;
            // 
            // colPriceWithVat
            // 
            this.colPriceWithVat.Text = "Cena s DPH";
            this.colPriceWithVat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colPriceWithVat.Width = 90;
            // 
            // AbandonedCartDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lvItems);
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.lblSummary);
            this.Name = "AbandonedCartDetail";
            this.Size = new System.Drawing.Size(600, 300);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.reportActivity);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblSummary;
        private System.Windows.Forms.Label lblError;
        private System.Windows.Forms.ListView lvItems;
        private System.Windows.Forms.ColumnHeader colCatalogueNumber;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colCount;
        private System.Windows.Forms.ColumnHeader colPrice;
        private System.Windows.Forms.ColumnHeader colPriceWithVat;
    }
}
