using Quaretix.InShop.Designer.GUI.Components;

namespace Quaretix.InShop.Designer.Modules.Orders {
    partial class OrderPaymentsList {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.ctxPaymentMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsFinishPayment = new System.Windows.Forms.ToolStripMenuItem();
            this.tsRevertOrRefundPayment = new System.Windows.Forms.ToolStripMenuItem();
            this.tsReturnPartOfPayment = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pkHoverButton1 = new PKHoverButton();
            this.lblCaption = new System.Windows.Forms.Label();
            this.colPayType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPayCreatedOn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaidAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaymentMethod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPayState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPayAcceptedOn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPayAction = new DataGridViewDisableButtonColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.ctxPaymentMenu.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.AllowUserToResizeRows = false;
            this.grid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPayType,
            this.colPayCreatedOn,
            this.colPaidAmount,
            this.colPaymentMethod,
            this.colPayState,
            this.colPayAcceptedOn,
            this.colPayAction});
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.Location = new System.Drawing.Point(0, 19);
            this.grid1.Name = "grid1";
            this.grid1.Size = new System.Drawing.Size(806, 123);
            this.grid1.TabIndex = 0;
            this.grid1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid1_CellContentClick);
            // 
            // ctxPaymentMenu
            // 
            this.ctxPaymentMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsFinishPayment,
            this.tsRevertOrRefundPayment,
            this.tsReturnPartOfPayment});
            this.ctxPaymentMenu.Name = "ctxPaymentMenu";
            this.ctxPaymentMenu.Size = new System.Drawing.Size(206, 70);
            this.ctxPaymentMenu.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.ctxPaymentMenu_Closed);
            this.ctxPaymentMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ctxPaymentMenu_Opening);
            // 
            // tsFinishPayment
            // 
            this.tsFinishPayment.Image = global::Quaretix.InShop.Designer.Modules.Orders.Properties.Resources.cash_ok;
            this.tsFinishPayment.Name = "tsFinishPayment";
            this.tsFinishPayment.Size = new System.Drawing.Size(205, 22);
            this.tsFinishPayment.Text = "Dokončit platbu...";
            this.tsFinishPayment.Click += new System.EventHandler(this.tsFinishPayment_Click);
            // 
            // tsRevertOrRefundPayment
            // 
            this.tsRevertOrRefundPayment.Image = global::Quaretix.InShop.Designer.Modules.Orders.Properties.Resources.cash_cancel;
            this.tsRevertOrRefundPayment.Name = "tsRevertOrRefundPayment";
            this.tsRevertOrRefundPayment.Size = new System.Drawing.Size(205, 22);
            this.tsRevertOrRefundPayment.Text = "Zrušit/vrátit celou platbu";
            this.tsRevertOrRefundPayment.Click += new System.EventHandler(this.tsRevertOrRefundPayment_Click);
            // 
            // tsReturnPartOfPayment
            // 
            this.tsReturnPartOfPayment.Image = global::Quaretix.InShop.Designer.Modules.Orders.Properties.Resources.cash_part_back;
            this.tsReturnPartOfPayment.Name = "tsReturnPartOfPayment";
            this.tsReturnPartOfPayment.Size = new System.Drawing.Size(205, 22);
            this.tsReturnPartOfPayment.Text = "Vrátit část platby...";
            this.tsReturnPartOfPayment.Click += new System.EventHandler(this.tsReturnPartOfPayment_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.pkHoverButton1);
            this.pnlTop.Controls.Add(this.lblCaption);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(806, 19);
            this.pnlTop.TabIndex = 2;
            // 
            // pkHoverButton1
            // 
            this.pkHoverButton1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pkHoverButton1.Image = global::Quaretix.InShop.Designer.Modules.Orders.Properties.Resources.close_black_8x8;
            this.pkHoverButton1.Location = new System.Drawing.Point(790, 0);
            this.pkHoverButton1.Name = "pkHoverButton1";
            this.pkHoverButton1.Size = new System.Drawing.Size(16, 19);
            this.pkHoverButton1.TabIndex = 1;
            this.pkHoverButton1.UseVisualStyleBackColor = true;
            this.pkHoverButton1.Click += new System.EventHandler(this.pkHoverButton1_Click);
            // 
            // lblCaption
            // 
            this.lblCaption.AutoSize = true;
            this.lblCaption.Location = new System.Drawing.Point(12, 5);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(130, 13);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "Seznam plateb a doplatků";
            // 
            // colPayType
            // 
            this.colPayType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colPayType.FillWeight = 25F;
            this.colPayType.HeaderText = "Platba";
            this.colPayType.Name = "colPayType";
            // 
            // colPayCreatedOn
            // 
            this.colPayCreatedOn.HeaderText = "Ze dne";
            this.colPayCreatedOn.Name = "colPayCreatedOn";
            // 
            // colPaidAmount
            // 
            this.colPaidAmount.HeaderText = "částka";
            this.colPaidAmount.Name = "colPaidAmount";
            // 
            // colPaymentMethod
            // 
            this.colPaymentMethod.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colPaymentMethod.HeaderText = "Způsob";
            this.colPaymentMethod.Name = "colPaymentMethod";
            // 
            // colPayState
            // 
            this.colPayState.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colPayState.HeaderText = "Stav";
            this.colPayState.Name = "colPayState";
            this.colPayState.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPayState.Width = 54;
            // 
            // colPayAcceptedOn
            // 
            this.colPayAcceptedOn.HeaderText = "přijata dne";
            this.colPayAcceptedOn.Name = "colPayAcceptedOn";
            // 
            // colPayAction
            // 
            this.colPayAction.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colPayAction.HeaderText = "Akce";
            this.colPayAction.Name = "colPayAction";
            this.colPayAction.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colPayAction.Text = "...";
            this.colPayAction.UseColumnTextForButtonValue = true;
            this.colPayAction.Width = 36;
            // 
            // OrderPaymentsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.pnlTop);
            this.Name = "OrderPaymentsList";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.Size = new System.Drawing.Size(806, 148);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ctxPaymentMenu.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView grid1;
        private System.Windows.Forms.ContextMenuStrip ctxPaymentMenu;
        private System.Windows.Forms.ToolStripMenuItem tsFinishPayment;
        private System.Windows.Forms.ToolStripMenuItem tsRevertOrRefundPayment;
        private System.Windows.Forms.ToolStripMenuItem tsReturnPartOfPayment;
        private System.Windows.Forms.Panel pnlTop;
        private PKHoverButton pkHoverButton1;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPayType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPayCreatedOn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPaidAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPaymentMethod;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPayState;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPayAcceptedOn;
        private DataGridViewDisableButtonColumn colPayAction;
    }
}
