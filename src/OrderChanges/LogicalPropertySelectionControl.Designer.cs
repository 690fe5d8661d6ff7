namespace Quaretix.InShop.Designer.Modules.Orders.OrderChanges
{
    partial class LogicalPropertySelectionControl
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
            this.chkValue = new System.Windows.Forms.CheckBox();
            this.lblRequired = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // chkValue
            // 
            this.chkValue.AutoSize = true;
            this.chkValue.Location = new System.Drawing.Point(12, 15);
            this.chkValue.Name = "chkValue";
            this.chkValue.Size = new System.Drawing.Size(57, 17);
            this.chkValue.TabIndex = 0;
            this.chkValue.Text = "Název";
            this.chkValue.UseVisualStyleBackColor = true;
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
            // LogicalPropertySelectionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblRequired);
            this.Controls.Add(this.chkValue);
            this.Name = "LogicalPropertySelectionControl";
            this.Size = new System.Drawing.Size(403, 45);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chkValue;
        private System.Windows.Forms.Label lblRequired;
    }
}
