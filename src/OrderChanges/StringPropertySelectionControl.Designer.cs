namespace Quaretix.InShop.Designer.Modules.Orders.OrderChanges
{
    partial class StringPropertySelectionControl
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
            this.tbValue = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblRequired = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tbValue
            // 
            this.tbValue.Location = new System.Drawing.Point(12, 33);
            this.tbValue.Name = "tbValue";
            this.tbValue.Size = new System.Drawing.Size(380, 20);
            this.tbValue.TabIndex = 0;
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
            // StringPropertySelectionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblRequired);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.tbValue);
            this.Name = "StringPropertySelectionControl";
            this.Size = new System.Drawing.Size(403, 71);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox tbValue;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblRequired;
    }
}
