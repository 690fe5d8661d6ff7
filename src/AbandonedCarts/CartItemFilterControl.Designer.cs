using System;
using System.Collections.Generic;
using Quaretix.InShop.Designer.GUI.Components;

namespace Quaretix.InShop.Designer.Modules.Orders.AbandonedCarts {
    partial class CartItemFilterControl {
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
            this.leLevel = new AVLabeledEdit();
            this.chkOnlyCategory = new System.Windows.Forms.CheckBox();
            this.leSearchFor = new Quaretix.InShop.Designer.GUI.Components.AVLabeledEdit();
            this.leMinPrice = new Quaretix.InShop.Designer.GUI.Components.LabeledCurrencyEdit();
            this.leMaxPrice = new Quaretix.InShop.Designer.GUI.Components.LabeledCurrencyEdit();
            this.chkOnlyManufacturers = new System.Windows.Forms.CheckBox();
            this.lblManufacturers = new System.Windows.Forms.Label();
            this.chklManufacturers = new System.Windows.Forms.CheckedListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelManufacturers = new System.Windows.Forms.Panel();
            this.tsManufacturers = new System.Windows.Forms.ToolStrip();
            this.tsAll = new Quaretix.InShop.Designer.GUI.Components.ToolStripRadioButton();
            this.tsNumbers = new Quaretix.InShop.Designer.GUI.Components.ToolStripRadioButton();
            this.btnClose = new Quaretix.InShop.Designer.GUI.Components.PKHoverButton();
            this.btnDropDown = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.cbWithoutWithVAT = new System.Windows.Forms.ComboBox();
            this.lblPriceOfItem = new System.Windows.Forms.Label();
            this.btnPopupManufacturers = new PKHoverButton();
            this.btnSelectCategory = new System.Windows.Forms.Button();
            this.chkPriceForUnit = new System.Windows.Forms.CheckBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsUseFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.tsUseFilterAndClose = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsImmediateMode = new System.Windows.Forms.ToolStripMenuItem();
            this.tsOnCloseMode = new System.Windows.Forms.ToolStripMenuItem();
            this.tsOnlyButtonMode = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.mkToolTip1 = new Quaretix.InShop.Designer.GUI.Components.MKToolTip();
            this.panel1.SuspendLayout();
            this.panelManufacturers.SuspendLayout();
            this.tsManufacturers.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // leLevel
            // 
            this.leLevel.AcceptsReturn = true;
            this.leLevel.AcceptsTab = true;
            this.leLevel.ClearButtonVisible = true;
            this.leLevel.ClearOnBack = true;
            this.leLevel.EmptyText = "Všechno zboží";
            this.leLevel.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.leLevel.LabelPosition = Quaretix.InShop.Designer.GUI.Components.LabelPosition.Right;
            this.leLevel.LabelSpacing = 3;
            this.leLevel.LabelText = "";
            this.leLevel.Location = new System.Drawing.Point(188, 24);
            this.leLevel.Name = "leLevel";
            this.leLevel.ReadOnly = true;
            this.leLevel.Size = new System.Drawing.Size(220, 20);
            this.leLevel.TabIndex = 0;
            this.leLevel.Cleared += new System.EventHandler(this.leLevel_Cleared);
            this.leLevel.DoubleClick += new System.EventHandler(this.leLevel_DoubleClick);
            // 
            // chkOnlyCategory
            // 
            this.chkOnlyCategory.AutoSize = true;
            this.chkOnlyCategory.Location = new System.Drawing.Point(12, 27);
            this.chkOnlyCategory.Name = "chkOnlyCategory";
            this.chkOnlyCategory.Size = new System.Drawing.Size(145, 17);
            this.chkOnlyCategory.TabIndex = 2;
            this.chkOnlyCategory.Text = "Jen produkty z kategorie:";
            this.chkOnlyCategory.UseVisualStyleBackColor = true;
            this.chkOnlyCategory.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // leSearchFor
            // 
            this.leSearchFor.AcceptsReturn = true;
            this.leSearchFor.AcceptsTab = true;
            this.leSearchFor.ClearButtonVisible = true;
            this.leSearchFor.ClearOnBack = false;
            this.leSearchFor.EmptyText = "";
            this.leSearchFor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.leSearchFor.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.leSearchFor.LabelPosition = Quaretix.InShop.Designer.GUI.Components.LabelPosition.Left;
            this.leSearchFor.LabelSpacing = 8;
            this.leSearchFor.LabelText = "Název/kat.číslo obsahuje:";
            this.leSearchFor.Location = new System.Drawing.Point(188, 59);
            this.leSearchFor.Name = "leSearchFor";
            this.leSearchFor.Size = new System.Drawing.Size(220, 20);
            this.leSearchFor.TabIndex = 0;
            this.leSearchFor.Cleared += new System.EventHandler(this.leLevel_Cleared);
            this.leSearchFor.TextChanged += new System.EventHandler(this.leSearchFor_TextChanged);
            // 
            // leMinPrice
            // 
            this.leMinPrice.AutoUpdateInterval = 1500;
            this.leMinPrice.AutoUpdateValue = true;
            this.leMinPrice.CurrencyFormat = "{0} Kč";
            this.leMinPrice.ForeColor = System.Drawing.SystemColors.GrayText; this.leMinPrice.IgnoreDecimalSeparator = false;
            this.leMinPrice.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.leMinPrice.LabelPosition = Quaretix.InShop.Designer.GUI.Components.LabelPosition.Left;
            this.leMinPrice.LabelSpacing = 4;
            this.leMinPrice.LabelText = "od:";
            this.leMinPrice.Location = new System.Drawing.Point(188, 95);
            this.leMinPrice.MaxLength = 20;
            this.leMinPrice.MinusValueEnabled = false;
            this.leMinPrice.Name = "leMinPrice";
            this.leMinPrice.NullString = "(nezadáno)"; this.leMinPrice.NumberFormat = "#,##0.00";
            this.leMinPrice.Size = new System.Drawing.Size(74, 20);
            this.leMinPrice.TabIndex = 6;
            this.leMinPrice.Text = "(nezadáno)       ";
            this.leMinPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.leMinPrice.TruncateNumberFormat = "#,##0."; this.leMinPrice.Value = -2147483648;
            this.leMinPrice.OnValueChanged += new System.EventHandler(this.leMinPrice_OnValueChanged);
            // 
            // leMaxPrice
            // 
            this.leMaxPrice.AutoUpdateInterval = 1500;
            this.leMaxPrice.AutoUpdateValue = true;
            this.leMaxPrice.CurrencyFormat = "{0} Kč";
            this.leMaxPrice.ForeColor = System.Drawing.SystemColors.GrayText; this.leMaxPrice.IgnoreDecimalSeparator = false;
            this.leMaxPrice.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.leMaxPrice.LabelPosition = Quaretix.InShop.Designer.GUI.Components.LabelPosition.Left;
            this.leMaxPrice.LabelSpacing = 4;
            this.leMaxPrice.LabelText = "do:";
            this.leMaxPrice.Location = new System.Drawing.Point(293, 95);
            this.leMaxPrice.MaxLength = 20;
            this.leMaxPrice.MinusValueEnabled = false;
            this.leMaxPrice.Name = "leMaxPrice";
            this.leMaxPrice.NullString = "(nezadáno)"; this.leMaxPrice.NumberFormat = "#,##0.00";
            this.leMaxPrice.Size = new System.Drawing.Size(74, 20);
            this.leMaxPrice.TabIndex = 6;
            this.leMaxPrice.Text = "(nezadáno)       ";
            this.leMaxPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.leMaxPrice.TruncateNumberFormat = "#,##0."; this.leMaxPrice.Value = -2147483648;
            this.leMaxPrice.OnValueChanged += new System.EventHandler(this.leMinPrice_OnValueChanged);
            // 
            // chkOnlyManufacturers
            // 
            this.chkOnlyManufacturers.AutoSize = true;
            this.chkOnlyManufacturers.Location = new System.Drawing.Point(12, 128);
            this.chkOnlyManufacturers.Name = "chkOnlyManufacturers";
            this.chkOnlyManufacturers.Size = new System.Drawing.Size(83, 17);
            this.chkOnlyManufacturers.TabIndex = 2;
            this.chkOnlyManufacturers.Text = "Jen výrobci:";
            this.chkOnlyManufacturers.UseVisualStyleBackColor = true;
            this.chkOnlyManufacturers.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // lblManufacturers
            // 
            this.lblManufacturers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblManufacturers.Location = new System.Drawing.Point(27, 148);
            this.lblManufacturers.Name = "lblManufacturers";
            this.lblManufacturers.Size = new System.Drawing.Size(429, 53);
            this.lblManufacturers.TabIndex = 9;
            this.lblManufacturers.Text = "—";
            this.lblManufacturers.DoubleClick += new System.EventHandler(this.lblManufacturers_DoubleClick);
            // 
            // chklManufacturers
            // 
            this.chklManufacturers.ColumnWidth = 180;
            this.chklManufacturers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chklManufacturers.FormattingEnabled = true;
            this.chklManufacturers.Location = new System.Drawing.Point(0, 25);
            this.chklManufacturers.MultiColumn = true;
            this.chklManufacturers.Name = "chklManufacturers";
            this.chklManufacturers.Size = new System.Drawing.Size(543, 155);
            this.chklManufacturers.TabIndex = 11;
            this.chklManufacturers.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.cklManufacturers_Format);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.panelManufacturers);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnDropDown);
            this.panel1.Controls.Add(this.btnApply);
            this.panel1.Controls.Add(this.cbWithoutWithVAT);
            this.panel1.Controls.Add(this.lblPriceOfItem);
            this.panel1.Controls.Add(this.btnPopupManufacturers);
            this.panel1.Controls.Add(this.lblManufacturers);
            this.panel1.Controls.Add(this.leMaxPrice);
            this.panel1.Controls.Add(this.leMinPrice);
            this.panel1.Controls.Add(this.btnSelectCategory);
            this.panel1.Controls.Add(this.chkOnlyManufacturers);
            this.panel1.Controls.Add(this.chkPriceForUnit);
            this.panel1.Controls.Add(this.chkOnlyCategory);
            this.panel1.Controls.Add(this.leSearchFor);
            this.panel1.Controls.Add(this.leLevel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(463, 205);
            this.panel1.TabIndex = 12;
            // 
            // panelManufacturers
            // 
            this.panelManufacturers.Controls.Add(this.chklManufacturers);
            this.panelManufacturers.Controls.Add(this.tsManufacturers);
            this.panelManufacturers.Location = new System.Drawing.Point(45, 18);
            this.panelManufacturers.Name = "panelManufacturers";
            this.panelManufacturers.Size = new System.Drawing.Size(543, 180);
            this.panelManufacturers.TabIndex = 13;
            this.panelManufacturers.Visible = false;
            // 
            // tsManufacturers
            // 
            this.tsManufacturers.ImageScalingSize = new System.Drawing.Size(12, 12);
            this.tsManufacturers.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsAll,
            this.tsNumbers});
            this.tsManufacturers.Location = new System.Drawing.Point(0, 0);
            this.tsManufacturers.Name = "tsManufacturers";
            this.tsManufacturers.Size = new System.Drawing.Size(543, 25);
            this.tsManufacturers.TabIndex = 12;
            // 
            // tsAll
            // 
            this.tsAll.AutoSize = false;
            this.tsAll.CheckOnClick = true;
            this.tsAll.CheckedColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(113)))), ((int)(((byte)(179)))));
            this.tsAll.CheckedColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(139)))), ((int)(((byte)(205)))));
            this.tsAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAll.Name = "tsAll";
            this.tsAll.RadioButtonGroupId = 1;
            this.tsAll.Size = new System.Drawing.Size(16, 22);
            this.tsAll.Text = "*";
            this.tsAll.ToolTipText = "Všichni";
            this.tsAll.Click += new System.EventHandler(this.filterManufacturers_Click);
            // 
            // tsNumbers
            // 
            this.tsNumbers.AutoSize = false;
            this.tsNumbers.CheckOnClick = true;
            this.tsNumbers.CheckedColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(113)))), ((int)(((byte)(179)))));
            this.tsNumbers.CheckedColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(139)))), ((int)(((byte)(205)))));
            this.tsNumbers.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsNumbers.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsNumbers.Name = "tsNumbers";
            this.tsNumbers.RadioButtonGroupId = 1;
            this.tsNumbers.Size = new System.Drawing.Size(16, 22);
            this.tsNumbers.Text = "#";
            this.tsNumbers.Click += new System.EventHandler(this.filterManufacturers_Click);
            // 
            // btnClose
            // 
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Image = global::Quaretix.InShop.Designer.Modules.Orders.Properties.Resources.close_black_8x8;
            this.btnClose.Location = new System.Drawing.Point(442, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(18, 18);
            this.btnClose.TabIndex = 22;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDropDown
            // 
            this.btnDropDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDropDown.Image = global::Quaretix.InShop.Designer.Modules.Orders.Properties.Resources.arrow_down_8x8;
            this.btnDropDown.Location = new System.Drawing.Point(436, 179);
            this.btnDropDown.Name = "btnDropDown";
            this.btnDropDown.Size = new System.Drawing.Size(16, 21);
            this.btnDropDown.TabIndex = 17;
            this.btnDropDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDropDown.UseVisualStyleBackColor = true;
            this.btnDropDown.Click += new System.EventHandler(this.btnDropDown_Click);
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.Location = new System.Drawing.Point(319, 179);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(119, 21);
            this.btnApply.TabIndex = 17;
            this.btnApply.Text = "Použít";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // cbWithoutWithVAT
            // 
            this.cbWithoutWithVAT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWithoutWithVAT.FormattingEnabled = true;
            this.cbWithoutWithVAT.Items.AddRange(new object[] {
            "bez DPH",
            "s DPH"});
            this.cbWithoutWithVAT.Location = new System.Drawing.Point(86, 94);
            this.cbWithoutWithVAT.Name = "cbWithoutWithVAT";
            this.cbWithoutWithVAT.Size = new System.Drawing.Size(70, 21);
            this.cbWithoutWithVAT.TabIndex = 16;
            this.cbWithoutWithVAT.SelectedIndexChanged += new System.EventHandler(this.cbWithoutWithVAT_SelectedIndexChanged);
            // 
            // lblPriceOfItem
            // 
            this.lblPriceOfItem.AutoSize = true;
            this.lblPriceOfItem.Location = new System.Drawing.Point(9, 98);
            this.lblPriceOfItem.Name = "lblPriceOfItem";
            this.lblPriceOfItem.Size = new System.Drawing.Size(71, 13);
            this.lblPriceOfItem.TabIndex = 15;
            this.lblPriceOfItem.Text = "Cena položky";
            // 
            // btnPopupManufacturers
            // 
            this.btnPopupManufacturers.Image = global::Quaretix.InShop.Designer.Modules.Orders.Properties.Resources.arrow_down_8x8;
            this.btnPopupManufacturers.Location = new System.Drawing.Point(137, 125);
            this.btnPopupManufacturers.Name = "btnPopupManufacturers";
            this.btnPopupManufacturers.Size = new System.Drawing.Size(20, 20);
            this.btnPopupManufacturers.TabIndex = 10;
            this.btnPopupManufacturers.UseVisualStyleBackColor = true;
            this.btnPopupManufacturers.Click += new System.EventHandler(this.btnPopupManufacturers_Click);
            // 
            // btnSelectCategory
            // 
            this.btnSelectCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectCategory.Image = global::Quaretix.InShop.Designer.Modules.Orders.Properties.Resources.folder;
            this.btnSelectCategory.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectCategory.Location = new System.Drawing.Point(416, 21);
            this.btnSelectCategory.Name = "btnSelectCategory";
            this.btnSelectCategory.Size = new System.Drawing.Size(40, 23);
            this.btnSelectCategory.TabIndex = 3;
            this.btnSelectCategory.Text = "...";
            this.btnSelectCategory.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSelectCategory.UseVisualStyleBackColor = true;
            this.btnSelectCategory.Click += new System.EventHandler(this.btnSelectCategory_Click);
            // 
            // chkPriceForUnit
            // 
            this.chkPriceForUnit.AutoSize = true;
            this.chkPriceForUnit.Location = new System.Drawing.Point(377, 97);
            this.chkPriceForUnit.Name = "chkPriceForUnit";
            this.chkPriceForUnit.Size = new System.Drawing.Size(81, 17);
            this.chkPriceForUnit.TabIndex = 2;
            this.chkPriceForUnit.Text = "za jednotku";
            this.chkPriceForUnit.UseVisualStyleBackColor = true;
            this.chkPriceForUnit.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsUseFilter,
            this.tsUseFilterAndClose,
            this.toolStripSeparator1,
            this.tsImmediateMode,
            this.tsOnCloseMode,
            this.tsOnlyButtonMode});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(229, 120);
            this.contextMenuStrip1.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.contextMenuStrip1_Closed);
            // 
            // tsUseFilter
            // 
            this.tsUseFilter.CheckOnClick = true;
            this.tsUseFilter.Name = "tsUseFilter";
            this.tsUseFilter.Size = new System.Drawing.Size(228, 22);
            this.tsUseFilter.Text = "Použít filtr";
            this.tsUseFilter.Click += new System.EventHandler(this.tsUseFilter_Click);
            // 
            // tsUseFilterAndClose
            // 
            this.tsUseFilterAndClose.Checked = true;
            this.tsUseFilterAndClose.CheckOnClick = true;
            this.tsUseFilterAndClose.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsUseFilterAndClose.Name = "tsUseFilterAndClose";
            this.tsUseFilterAndClose.Size = new System.Drawing.Size(228, 22);
            this.tsUseFilterAndClose.Text = "Použít filtr a zavřít";
            this.tsUseFilterAndClose.Click += new System.EventHandler(this.tsUseFilterAndClose_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(225, 6);
            // 
            // tsImmediateMode
            // 
            this.tsImmediateMode.CheckOnClick = true;
            this.tsImmediateMode.Name = "tsImmediateMode";
            this.tsImmediateMode.Size = new System.Drawing.Size(228, 22);
            this.tsImmediateMode.Text = "Použít ihned při každé změně";
            this.tsImmediateMode.Click += new System.EventHandler(this.tsImmediateMode_Click);
            // 
            // tsOnCloseMode
            // 
            this.tsOnCloseMode.Checked = true;
            this.tsOnCloseMode.CheckOnClick = true;
            this.tsOnCloseMode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsOnCloseMode.Name = "tsOnCloseMode";
            this.tsOnCloseMode.Size = new System.Drawing.Size(228, 22);
            this.tsOnCloseMode.Text = "Použít vždy při uzavření";
            this.tsOnCloseMode.Click += new System.EventHandler(this.tsOnCloseMode_Click);
            // 
            // tsOnlyButtonMode
            // 
            this.tsOnlyButtonMode.CheckOnClick = true;
            this.tsOnlyButtonMode.Name = "tsOnlyButtonMode";
            this.tsOnlyButtonMode.Size = new System.Drawing.Size(228, 22);
            this.tsOnlyButtonMode.Text = "Použít jen na tlačítko";
            this.tsOnlyButtonMode.Click += new System.EventHandler(this.tsOnlyButtonMode_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // mkToolTip1
            // 
            this.mkToolTip1.AdjustSize = false;
            this.mkToolTip1.Image = null; this.mkToolTip1.OwnerDraw = true;
            this.mkToolTip1.TitleColor = System.Drawing.Color.Empty;
            this.mkToolTip1.TitleFontSize = 0F;
            // 
            // CartItemFilterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "CartItemFilterControl";
            this.Size = new System.Drawing.Size(463, 205);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelManufacturers.ResumeLayout(false);
            this.panelManufacturers.PerformLayout();
            this.tsManufacturers.ResumeLayout(false);
            this.tsManufacturers.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private AVLabeledEdit leLevel;
        private System.Windows.Forms.CheckBox chkOnlyCategory;
        private System.Windows.Forms.Button btnSelectCategory;
        private AVLabeledEdit leSearchFor;
        private LabeledCurrencyEdit leMinPrice;
        private LabeledCurrencyEdit leMaxPrice;
        private System.Windows.Forms.CheckBox chkOnlyManufacturers;
        private System.Windows.Forms.Label lblManufacturers;
        private PKHoverButton btnPopupManufacturers;
        private System.Windows.Forms.CheckedListBox chklManufacturers;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chkPriceForUnit;
        private System.Windows.Forms.Label lblPriceOfItem;
        private System.Windows.Forms.ComboBox cbWithoutWithVAT;
        private System.Windows.Forms.Button btnDropDown;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsUseFilter;
        private System.Windows.Forms.ToolStripMenuItem tsUseFilterAndClose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsImmediateMode;
        private System.Windows.Forms.ToolStripMenuItem tsOnCloseMode;
        private System.Windows.Forms.ToolStripMenuItem tsOnlyButtonMode;
        private System.Windows.Forms.Timer timer1;
        private PKHoverButton btnClose;
        private MKToolTip mkToolTip1;
        private System.Windows.Forms.Panel panelManufacturers;
        private System.Windows.Forms.ToolStrip tsManufacturers;
        private ToolStripRadioButton tsAll;
        private ToolStripRadioButton tsNumbers;



    }
}
