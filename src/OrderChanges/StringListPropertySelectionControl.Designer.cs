namespace Quaretix.InShop.Designer.Modules.Orders.OrderChanges
{
    partial class StringListPropertySelectionControl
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
            this.cbValues = new System.Windows.Forms.ComboBox();
            this.lblRequired = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cbValues
            // 
            this.cbValues.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbValues.FormattingEnabled = true;
            this.cbValues.Location = new System.Drawing.Point(8, 30);
            this.cbValues.Name = "cbValues";
            this.cbValues.Size = new System.Drawing.Size(377, 21);
            this.cbValues.TabIndex = 0;
            this.cbValues.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.cbValues_Format);
            // 
            // lblRequired
            // 
            this.lblRequired.AutoSize = true;
            this.lblRequired.Location = new System.Drawing.Point(284, 14);
            this.lblRequired.Name = "lblRequired";
            this.lblRequired.Size = new System.Drawing.Size(101, 13);
            this.lblRequired.TabIndex = 2;
            this.lblRequired.Text = "Povinné/nepovinné";
            this.lblRequired.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(5, 14);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(38, 13);
            this.lblName.TabIndex = 3;
            this.lblName.Text = "Název";
            // 
            // StringListPropertySelectionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblRequired);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.cbValues);
            this.Name = "StringListPropertySelectionControl";
            this.Size = new System.Drawing.Size(394, 67);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox cbValues;
        private System.Windows.Forms.Label lblRequired;
        private System.Windows.Forms.Label lblName;
    }
}
