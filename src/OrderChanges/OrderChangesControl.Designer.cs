namespace Quaretix.InShop.Designer.Modules.Orders.OrderChanges
{
    partial class OrderChangesControl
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
            this.lvChanges = new System.Windows.Forms.ListView();
            this.colChange = new System.Windows.Forms.ColumnHeader();
            this.colResult = new System.Windows.Forms.ColumnHeader();
            this.lblState = new System.Windows.Forms.Label();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.pnlDelivery = new System.Windows.Forms.Panel();
            this.cbDelivery = new System.Windows.Forms.ComboBox();
            this.lblDelivery = new System.Windows.Forms.Label();
            this.btnRemoveChange = new System.Windows.Forms.Button();
            this.btnCancelChanges = new System.Windows.Forms.Button();
            this.pnlRight.SuspendLayout();
            this.pnlDelivery.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvChanges
            // 
            this.lvChanges.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colChange,
            this.colResult});
            this.lvChanges.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvChanges.FullRowSelect = true;
            this.lvChanges.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvChanges.HideSelection = false;
            this.lvChanges.Location = new System.Drawing.Point(0, 0);
            this.lvChanges.MultiSelect = false;
            this.lvChanges.Name = "lvChanges";
            this.lvChanges.Size = new System.Drawing.Size(781, 65);
            this.lvChanges.TabIndex = 0;
            this.lvChanges.UseCompatibleStateImageBehavior = false;
            this.lvChanges.View = System.Windows.Forms.View.Details;
            // 
            // colChange
            // 
            this.colChange.Text = "Změna";
            this.colChange.Width = 450;
            // 
            // colResult
            // 
            this.colResult.Text = "Výsledek";
            this.colResult.Width = 300;
            // 
            // lblState
            // 
            this.lblState.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblState.Location = new System.Drawing.Point(0, 65);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(781, 18);
            this.lblState.TabIndex = 1;
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.pnlDelivery);
            this.pnlRight.Controls.Add(this.btnRemoveChange);
            this.pnlRight.Controls.Add(this.btnCancelChanges);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(781, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(280, 83);
            this.pnlRight.TabIndex = 2;
            // 
            // pnlDelivery
            // 
            this.pnlDelivery.Controls.Add(this.cbDelivery);
            this.pnlDelivery.Controls.Add(this.lblDelivery);
            this.pnlDelivery.Location = new System.Drawing.Point(4, 3);
            this.pnlDelivery.Name = "pnlDelivery";
            this.pnlDelivery.Size = new System.Drawing.Size(273, 45);
            this.pnlDelivery.TabIndex = 0;
            this.pnlDelivery.Visible = false;
            // 
            // cbDelivery
            // 
            this.cbDelivery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDelivery.FormattingEnabled = true;
            this.cbDelivery.Location = new System.Drawing.Point(3, 19);
            this.cbDelivery.Name = "cbDelivery";
            this.cbDelivery.Size = new System.Drawing.Size(267, 21);
            this.cbDelivery.TabIndex = 1;
            this.cbDelivery.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.cbDelivery_Format);
            this.cbDelivery.SelectedIndexChanged += new System.EventHandler(this.cbDelivery_SelectedIndexChanged);
            // 
            // lblDelivery
            // 
            this.lblDelivery.AutoSize = true;
            this.lblDelivery.Location = new System.Drawing.Point(3, 3);
            this.lblDelivery.Name = "lblDelivery";
            this.lblDelivery.Size = new System.Drawing.Size(83, 13);
            this.lblDelivery.TabIndex = 0;
            this.lblDelivery.Text = "Nová doprava:";
            // 
            // btnRemoveChange
            // 
            this.btnRemoveChange.Location = new System.Drawing.Point(7, 54);
            this.btnRemoveChange.Name = "btnRemoveChange";
            this.btnRemoveChange.Size = new System.Drawing.Size(130, 23);
            this.btnRemoveChange.TabIndex = 1;
            this.btnRemoveChange.Text = "Odebrat změnu";
            this.btnRemoveChange.UseVisualStyleBackColor = true;
            this.btnRemoveChange.Click += new System.EventHandler(this.btnRemoveChange_Click);
            // 
            // btnCancelChanges
            // 
            this.btnCancelChanges.Location = new System.Drawing.Point(143, 54);
            this.btnCancelChanges.Name = "btnCancelChanges";
            this.btnCancelChanges.Size = new System.Drawing.Size(130, 23);
            this.btnCancelChanges.TabIndex = 2;
            this.btnCancelChanges.Text = "Zrušit změny";
            this.btnCancelChanges.UseVisualStyleBackColor = true;
            this.btnCancelChanges.Click += new System.EventHandler(this.btnCancelChanges_Click);
            // 
            // OrderChangesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lvChanges);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.pnlRight);
            this.Name = "OrderChangesControl";
            this.Size = new System.Drawing.Size(1061, 83);
            this.pnlRight.ResumeLayout(false);
            this.pnlDelivery.ResumeLayout(false);
            this.pnlDelivery.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView lvChanges;
        private System.Windows.Forms.ColumnHeader colChange;
        private System.Windows.Forms.ColumnHeader colResult;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Panel pnlDelivery;
        private System.Windows.Forms.ComboBox cbDelivery;
        private System.Windows.Forms.Label lblDelivery;
        private System.Windows.Forms.Button btnRemoveChange;
        private System.Windows.Forms.Button btnCancelChanges;
    }
}
