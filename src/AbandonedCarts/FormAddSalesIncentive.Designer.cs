namespace Quaretix.InShop.Designer.Modules.Orders.AbandonedCarts
{
    partial class FormAddSalesIncentive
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
            this.lblCarts = new System.Windows.Forms.Label();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.numDiscount = new System.Windows.Forms.NumericUpDown();
            this.rbAmount = new System.Windows.Forms.RadioButton();
            this.rbPercent = new System.Windows.Forms.RadioButton();
            this.lblValidDays = new System.Windows.Forms.Label();
            this.numValidDays = new System.Windows.Forms.NumericUpDown();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numValidDays)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCarts
            // 
            this.lblCarts.AutoSize = true;
            this.lblCarts.Location = new System.Drawing.Point(12, 9);
            this.lblCarts.Name = "lblCarts";
            this.lblCarts.Size = new System.Drawing.Size(0, 13);
            this.lblCarts.TabIndex = 0;
            // 
            // lblDiscount
            // 
            this.lblDiscount.AutoSize = true;
            this.lblDiscount.Location = new System.Drawing.Point(12, 37);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(36, 13);
            this.lblDiscount.TabIndex = 1;
            this.lblDiscount.Text = "Sleva:";
            // 
            // numDiscount
            // 
            this.numDiscount.DecimalPlaces = 2;
            this.numDiscount.Location = new System.Drawing.Point(110, 35);
            this.numDiscount.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numDiscount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDiscount.Name = "numDiscount";
            this.numDiscount.Size = new System.Drawing.Size(90, 20);
            this.numDiscount.TabIndex = 2;
            this.numDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numDiscount.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // rbAmount
            // 
            this.rbAmount.AutoSize = true;
            this.rbAmount.Location = new System.Drawing.Point(210, 36);
            this.rbAmount.Name = "rbAmount";
            this.rbAmount.Size = new System.Drawing.Size(47, 17);
            this.rbAmount.TabIndex = 3;
            this.rbAmount.Text = "CZK";
            this.rbAmount.UseVisualStyleBackColor = true;
            // 
            // rbPercent
            // 
            this.rbPercent.AutoSize = true;
            this.rbPercent.Checked = true;
            this.rbPercent.Location = new System.Drawing.Point(270, 36);
            this.rbPercent.Name = "rbPercent";
            this.rbPercent.Size = new System.Drawing.Size(33, 17);
            this.rbPercent.TabIndex = 4;
            this.rbPercent.TabStop = true;
            this.rbPercent.Text = "%";
            this.rbPercent.UseVisualStyleBackColor = true;
            // 
            // lblValidDays
            // 
            this.lblValidDays.AutoSize = true;
            this.lblValidDays.Location = new System.Drawing.Point(12, 67);
            this.lblValidDays.Name = "lblValidDays";
            this.lblValidDays.Size = new System.Drawing.Size(80, 13);
            this.lblValidDays.TabIndex = 5;
            this.lblValidDays.Text = "Platnost (dní):";
            // 
            // numValidDays
            // 
            this.numValidDays.Location = new System.Drawing.Point(110, 65);
            this.numValidDays.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.numValidDays.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numValidDays.Name = "numValidDays";
            this.numValidDays.Size = new System.Drawing.Size(90, 20);
            this.numValidDays.TabIndex = 6;
            this.numValidDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numValidDays.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(147, 104);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(228, 104);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Storno";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FormAddSalesIncentive
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(315, 139);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.numValidDays);
            this.Controls.Add(this.lblValidDays);
            this.Controls.Add(this.rbPercent);
            this.Controls.Add(this.rbAmount);
            this.Controls.Add(this.numDiscount);
            this.Controls.Add(this.lblDiscount);
            this.Controls.Add(this.lblCarts);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAddSalesIncentive";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Přidat pobídku";
            ((System.ComponentModel.ISupportInitialize)(this.numDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numValidDays)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblCarts;
        private System.Windows.Forms.Label lblDiscount;
        private System.Windows.Forms.NumericUpDown numDiscount;
        private System.Windows.Forms.RadioButton rbAmount;
        private System.Windows.Forms.RadioButton rbPercent;
        private System.Windows.Forms.Label lblValidDays;
        private System.Windows.Forms.NumericUpDown numValidDays;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
