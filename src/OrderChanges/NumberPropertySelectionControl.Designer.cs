namespace Quaretix.InShop.Designer.Modules.Orders.OrderChanges
{
    partial class NumberPropertySelectionControl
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
            this.lblName = new System.Windows.Forms.Label();
            this.lblRequired = new System.Windows.Forms.Label();
            this.ceValue = new Quaretix.InShop.Designer.GUI.Components.CurrencyEdit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 16);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(38, 13);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "Název";
            // 
            // lblRequired
            // 
            this.lblRequired.AutoSize = true;
            this.lblRequired.Location = new System.Drawing.Point(291, 16);
            this.lblRequired.Name = "lblRequired";
            this.lblRequired.Size = new System.Drawing.Size(101, 13);
            this.lblRequired.TabIndex = 1;
            this.lblRequired.Text = "Povinné/nepovinné";
            this.lblRequired.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ceValue
            // 
            this.ceValue.AutoUpdateInterval = 1500;
            this.ceValue.AutoUpdateValue = false;
            this.ceValue.CurrencyFormat = "{0} Kč";
            this.ceValue.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ceValue.IgnoreDecimalSeparator = false;
            this.ceValue.Location = new System.Drawing.Point(225, 13);
            this.ceValue.MaxLength = 20;
            this.ceValue.MinusValueEnabled = false;
            this.ceValue.Name = "ceValue";
            this.ceValue.NullString = "(nezadáno)";
            this.ceValue.NumberFormat = "#,##0.00";
            this.ceValue.Size = new System.Drawing.Size(93, 20);
            this.ceValue.TabIndex = 3;
            this.ceValue.Text = "(nezadáno)       ";
            this.ceValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ceValue.TruncateNumberFormat = "#,##0.";
            this.ceValue.Value = -2147483648D;
            // 
            // NumberPropertySelectionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ceValue);
            this.Controls.Add(this.lblRequired);
            this.Controls.Add(this.lblName);
            this.Name = "NumberPropertySelectionControl";
            this.Size = new System.Drawing.Size(403, 52);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblRequired;
        private Quaretix.InShop.Designer.GUI.Components.CurrencyEdit ceValue;
    }
}
