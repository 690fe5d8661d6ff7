namespace Quaretix.InShop.Designer.Modules.Orders.OrderChanges
{
    partial class ComponentGroupControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.lblGroupName = new System.Windows.Forms.Label();
            this.cbComponent = new System.Windows.Forms.ComboBox();
            this.lblRequired = new System.Windows.Forms.Label();
            this.numAmount = new System.Windows.Forms.NumericUpDown();
            this.lblAmount = new System.Windows.Forms.Label();
            this.chkListComponents = new System.Windows.Forms.CheckedListBox();
            ((System.ComponentModel.ISupportInitialize)(this.numAmount)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGroupName
            // 
            this.lblGroupName.AutoSize = true;
            this.lblGroupName.Location = new System.Drawing.Point(3, 8);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.Size = new System.Drawing.Size(102, 13);
            this.lblGroupName.TabIndex = 0;
            this.lblGroupName.Text = "Skupina komponent";
            // 
            // cbComponent
            // 
            this.cbComponent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbComponent.FormattingEnabled = true;
            this.cbComponent.Location = new System.Drawing.Point(3, 24);
            this.cbComponent.Name = "cbComponent";
            this.cbComponent.Size = new System.Drawing.Size(524, 21);
            this.cbComponent.TabIndex = 1;
            this.cbComponent.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.cbComponent_Format);
            // 
            // lblRequired
            // 
            this.lblRequired.AutoSize = true;
            this.lblRequired.Location = new System.Drawing.Point(424, 8);
            this.lblRequired.Name = "lblRequired";
            this.lblRequired.Size = new System.Drawing.Size(100, 13);
            this.lblRequired.TabIndex = 2;
            this.lblRequired.Text = "povinné/nepovinné";
            // 
            // numAmount
            // 
            this.numAmount.Location = new System.Drawing.Point(443, 154);
            this.numAmount.Name = "numAmount";
            this.numAmount.Size = new System.Drawing.Size(81, 20);
            this.numAmount.TabIndex = 5;
            this.numAmount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(383, 156);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(54, 13);
            this.lblAmount.TabIndex = 4;
            this.lblAmount.Text = "Množství:";
            // 
            // chkListComponents
            // 
            this.chkListComponents.FormattingEnabled = true;
            this.chkListComponents.Location = new System.Drawing.Point(3, 24);
            this.chkListComponents.Name = "chkListComponents";
            this.chkListComponents.Size = new System.Drawing.Size(524, 124);
            this.chkListComponents.TabIndex = 6;
            this.chkListComponents.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.chkListComponents_Format);
            // 
            // ComponentGroupControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.numAmount);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.lblRequired);
            this.Controls.Add(this.cbComponent);
            this.Controls.Add(this.lblGroupName);
            this.Controls.Add(this.chkListComponents);
            this.Name = "ComponentGroupControl";
            this.Size = new System.Drawing.Size(530, 179);
            ((System.ComponentModel.ISupportInitialize)(this.numAmount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label lblGroupName;
        private System.Windows.Forms.ComboBox cbComponent;
        private System.Windows.Forms.Label lblRequired;
        private System.Windows.Forms.NumericUpDown numAmount;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.CheckedListBox chkListComponents;
    }
}
