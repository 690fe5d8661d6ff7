using System;
using System.Drawing;
using System.Windows.Forms;
using Quaretix.InShop.Designer.Modules.Orders.webadmin;

namespace Quaretix.InShop.Designer.Modules.Orders.OrderChanges
{
    public class FormAddProductToOrder : System.Windows.Forms.Form
    {
        private bool _SelectProductEnabled = true;

        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Quaretix.InShop.BusinessLayer.Product _selectedProduct;
        private string _assemblyForProduct;
        private ComponentGroup[] _productAssembly;
        private PropertySelection[] _productSelectableProperties;
        private EnumItemPriceOption _priceOption;

        private System.Windows.Forms.TextBox tbCatalogueNumber;
        private System.Windows.Forms.Label lblCatalogueNumber;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSelectProduct;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.ComboBox cbPriceOption;
        private System.Windows.Forms.Panel pnlPrices;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblWithVAT;
        private System.Windows.Forms.Label lblWithoutVAT;
        private Quaretix.InShop.Designer.GUI.Components.CurrencyEdit cePriceWithVat;
        private Quaretix.InShop.Designer.GUI.Components.CurrencyEdit cePrice;
        private System.Windows.Forms.Label lblConfigurationNeeded;
        private System.Windows.Forms.Button btnConfigure;

        public FormAddProductToOrder()
        {
            InitializeComponent();
        }

        public Quaretix.InShop.BusinessLayer.Product SelectedProduct
        {
            get { return _selectedProduct; }
            set
            {
                _selectedProduct = value;
                if (value != null)
                {
                    tbCatalogueNumber.Text = value.CatalogueNumber;
                    tbName.Text = value.Name;

                    var needConfiguration = !(_selectedProduct.Type != 2 && _productAssembly == null) ||
                                            _productSelectableProperties != null;

                    var isAssemblyAlreadyPresent =
                        this._assemblyForProduct == _selectedProduct.UniqueID &&
                        ((_productAssembly != null && _productAssembly.Length > 0) ||
                         (_productSelectableProperties != null && _productSelectableProperties.Length > 0));

                    lblConfigurationNeeded.Visible = needConfiguration;
                    btnConfigure.Visible = needConfiguration;
                    btnConfigure.Enabled = isAssemblyAlreadyPresent;

                    if (needConfiguration && !isAssemblyAlreadyPresent)
                    {
                        StartGetProductConfiguration();
                    }
                    else
                        btnOk.Enabled = true;
                }
                else
                {
                    tbCatalogueNumber.Text = string.Empty;
                    tbName.Text = string.Empty;
                    lblConfigurationNeeded.Visible = false;
                    btnConfigure.Visible = false;
                }
            }
        }

        public Quaretix.InShop.BusinessLayer.OrderedProduct OriginalProduct { get; set; }

        public double Count
        {
            get { return Convert.ToDouble(numericUpDown1.Value); }
            set { numericUpDown1.Value = Convert.ToDecimal(value); }
        }

        public ComponentGroup[] ProductAssembly
        {
            get { return _productAssembly; }
            set
            {
                _productAssembly = value;
                if (value != null)
                {
                    btnConfigure.Visible = true;
                    btnConfigure.Enabled = true;
                }
            }
        }

        public PropertySelection[] PropertySelections
        {
            get { return _productSelectableProperties; }
            set { _productSelectableProperties = value; }
        }

        public EnumItemPriceOption PriceOption
        {
            get
            {
                acceptPriceOption();
                return _priceOption;
            }
            set { _priceOption = value; }
        }

        public double? Price
        {
            get
            {
                acceptPriceOption();

                switch (_priceOption)
                {
                    case EnumItemPriceOption.RECALCULATE:
                        return null;
                    case EnumItemPriceOption.GIVEN_UNIT:
                        // Need the price with decimal places
                        if (this.OriginalProduct != null && cbPriceOption.SelectedIndex == 1)
                            return OriginalProduct.PiecePrice;
                        else
                            return Convert.ToDouble(cePrice.Value);
                }
                return null;
            }
        }

        public double? PriceWithVat
        {
            get
            {
                acceptPriceOption();

                switch (_priceOption)
                {
                    case EnumItemPriceOption.RECALCULATE:
                        return null;
                    case EnumItemPriceOption.GIVEN_UNIT:
                        // Need the price with decimal places
                        if (this.OriginalProduct != null && cbPriceOption.SelectedIndex == 1)
                            return OriginalProduct.PiecePriceWithVAT;
                        else
                            return Convert.ToDouble(cePriceWithVat.Value);
                }
                return null;
            }
        }

        public bool SelectProductEnabled
        {
            get => _SelectProductEnabled;
            internal set
            {
                _SelectProductEnabled = value;
                btnSelectProduct.Visible = value;
            }
        }

        private void acceptPriceOption()
        {
            _priceOption = getPriceOptionByCombo();
        }

        private void fillComboPriceOption()
        {
            cbPriceOption.BeginUpdate();
            try
            {
                cbPriceOption.Items.Clear();

                cbPriceOption.Items.Add("recalculate");

                if (OriginalProduct != null)
                    cbPriceOption.Items.Add("byoriginalproduct");

                cbPriceOption.Items.Add("givenunitprice");

                cbPriceOption.SelectedIndex = 0;
            }
            finally
            {
                cbPriceOption.EndUpdate();
            }
        }

        private EnumItemPriceOption getPriceOptionByCombo()
        {
            var index = cbPriceOption.SelectedIndex;
            switch (index)
            {
                case -1:
                case 0:
                    return EnumItemPriceOption.RECALCULATE;
                case 1:
                case 2:
                    return EnumItemPriceOption.GIVEN_UNIT;
            }
            return EnumItemPriceOption.RECALCULATE;
        }

        private void btnSelectProduct_Click(object sender, EventArgs e)
        {
            var moduleInfo = InstanceInfo.Infrastructure.ModuleManager.GetModuleInfo(new Guid("{1D518F87-CD77-405d-97EE-C0621487B75A}"));
            if (moduleInfo.AssemblyInstance == null)
            {
                moduleInfo.AssemblyInstance = System.Reflection.Assembly.LoadFrom(moduleInfo.ModuleFileName);
            }
            var productsCodebookType = moduleInfo.AssemblyInstance.GetType("Quaretix.InShop.Designer.Modules.ProductsCodebookForSelection");

            var moduleLevel = InstanceInfo.Infrastructure.BusinessCore.GetLevelRoot();

            var selected = moduleLevel;

            if (SelectedProduct != null && SelectedProduct.ProductLevels.Count > 0)
            {
                for (var i = 0; i < SelectedProduct.ProductLevels.Count; i++)
                {
                    var product = SelectedProduct.ProductLevels[i];
                    if (product.IDLevel != moduleLevel.IDLevel)
                    {
                        if (product.LevelDeep > selected.LevelDeep)
                            selected = product;
                    }
                }
            }

            var dialog = (Quaretix.InShop.Designer.Codebooks.BaseCodebook)Activator.CreateInstance(productsCodebookType);
            var values = Quaretix.InShop.Designer.Codebooks.CodebookHelper.ShowCodebookForSelection(
                true,
                dialog,
                InstanceInfo.Infrastructure,
                InstanceInfo.Infrastructure.InterModuleMethodInvoker,
                new Quaretix.InShop.Designer.Codebooks.CodebookParameter("SourceLevel", selected)
            );

            if (values != null && values.Count > 0)
            {
                SelectedProduct = values[0] as Quaretix.InShop.BusinessLayer.Product;
                StartGetProductConfiguration();
            }
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            Count = Convert.ToDouble(numericUpDown1.Value);
        }

        private void cbPriceOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            pnlPrices.Visible = PriceOption == EnumItemPriceOption.GIVEN_UNIT;
            if (pnlPrices.Visible && OriginalProduct != null && cbPriceOption.SelectedIndex == 1)
            {
                cePrice.Value = OriginalProduct.PiecePrice;
                cePriceWithVat.Value = OriginalProduct.PiecePriceWithVAT;
            }
        }

        private void FormAddProductToOrder_Load(object sender, EventArgs e)
        {
            fillComboPriceOption();
            if (InstanceInfo.Infrastructure.LanguageManager != null)
                InstanceInfo.Infrastructure.LanguageManager.LocalizeControl(this);
        }

        private void btnConfigure_Click(object sender, EventArgs e)
        {
            var fpc = new FormConfigureProduct();

            fpc.Assembly = _productAssembly;
            fpc.PropertySelections = _productSelectableProperties;

            if (fpc.ShowDialog(this) == DialogResult.OK)
            {
                _productAssembly = fpc.Assembly;
                _assemblyForProduct = _selectedProduct.UniqueID;
                _productSelectableProperties = fpc.PropertySelections;
                btnOk.Enabled = true;
            }
        }

        #region webservice volani

        private void StartGetProductConfiguration()
        {
            webadmin.WebAdmin service = new webadmin.WebAdmin();
            service.Url = InstanceInfo.Infrastructure.ShopInfo.getWebServiceUrl("webadmin.asmx");
            service.CookieContainer = new System.Net.CookieContainer();
            try
            {
                service.LoginCompleted += new webadmin.LoginCompletedEventHandler(Service_LoginCompleted);
                service.LoginAsync(
                    InstanceInfo.Infrastructure.ShopInfo.ExchangeUser,
                    InstanceInfo.Infrastructure.ShopInfo.ExchangePassword);

                ShowCommunicationStarted();

            }
            catch (Exception ex)
            {
                ShowServiceCallError("connect", ex);
            }
        }

        private void ShowCommunicationStarted()
        {
            this.Cursor = Cursors.AppStarting;
        }

        private void ShowServiceCallError(string phase, Exception ex)
        {
            this.Cursor = Cursors.Default;
        }

        private void Service_LoginCompleted(object sender, webadmin.LoginCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                ShowServiceCallCancelled("login");
            }
            else
            {
                if (e.Error != null)
                {
                    ShowServiceCallError("login", e.Error);
                }
                else
                {
                    webadmin.WebAdmin service = sender as webadmin.WebAdmin;
                    service.GetProductConfigurationCompleted += new webadmin.GetProductConfigurationCompletedEventHandler(serviceCall_Completed);

                    service.GetProductConfigurationAsync(_selectedProduct.UniqueID, _selectedProduct.UniqueID);
                }
            }
        }

        private void serviceCall_Completed(object sender, webadmin.GetProductConfigurationCompletedEventArgs e)
        {
            if (this.IsDisposed || this.Disposing)
                return;

            if (e.Cancelled)
            {
                ShowServiceCallCancelled("getproductconfiguration");
            }
            else
            {
                if (e.Error != null)
                {
                    ShowServiceCallError("getproductconfiguration", e.Error);
                }
                else
                {
                    this.Cursor = Cursors.Default;
                    if (e.Result != null)
                    {
                        var productUniqueId = e.UserState as string;
                        // Show to user only if the right products supplied the configuration
                        if (productUniqueId == _selectedProduct.UniqueID)
                        {
                            _productAssembly = e.Result.Assembly;
                            _productSelectableProperties = e.Result.PropertySelections;
                            _assemblyForProduct = productUniqueId;

                            var currentApp = !(_productAssembly == null || _productAssembly.Length == 0) ||
                                             ((_productSelectableProperties == null || _productSelectableProperties.Length == 0) == false);

                            btnConfigure.Visible = currentApp;
                            lblConfigurationNeeded.Visible = currentApp;
                            btnConfigure.Enabled = true;
                            btnOk.Enabled = currentApp == false;
                        }
                    }
                }
            }
        }

        private void ShowServiceCallCancelled(string phase)
        {
            this.Cursor = Cursors.Default;
        }

        #endregion webservice volani

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            tbCatalogueNumber = new TextBox();
            lblCatalogueNumber = new Label();
            tbName = new TextBox();
            label2 = new Label();
            btnSelectProduct = new Button();
            lblAmount = new Label();
            numericUpDown1 = new NumericUpDown();
            lblPrice = new Label();
            cbPriceOption = new ComboBox();
            pnlPrices = new Panel();
            lblWithVAT = new Label();
            lblWithoutVAT = new Label();
            cePriceWithVat = new GUI.Components.CurrencyEdit();
            cePrice = new GUI.Components.CurrencyEdit();
            btnOk = new Button();
            btnCancel = new Button();
            lblConfigurationNeeded = new Label();
            btnConfigure = new Button();
            ((System.ComponentModel.ISupportInitialize)numericUpDown1).BeginInit();
            pnlPrices.SuspendLayout();
            SuspendLayout();
            // 
            // tbCatalogueNumber
            // 
            tbCatalogueNumber.Location = new Point(23, 37);
            tbCatalogueNumber.Name = "tbCatalogueNumber";
            tbCatalogueNumber.ReadOnly = true;
            tbCatalogueNumber.Size = new Size(117, 20);
            tbCatalogueNumber.TabIndex = 0;
            // 
            // lblCatalogueNumber
            // 
            lblCatalogueNumber.AutoSize = true;
            lblCatalogueNumber.Location = new Point(21, 22);
            lblCatalogueNumber.Name = "lblCatalogueNumber";
            lblCatalogueNumber.Size = new Size(87, 13);
            lblCatalogueNumber.TabIndex = 1;
            lblCatalogueNumber.Text = "Katalogové číslo";
            // 
            // tbName
            // 
            tbName.Location = new Point(162, 37);
            tbName.Name = "tbName";
            tbName.ReadOnly = true;
            tbName.Size = new Size(215, 20);
            tbName.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(160, 22);
            label2.Name = "label2";
            label2.Size = new Size(83, 13);
            label2.TabIndex = 1;
            label2.Text = "Název produktu";
            // 
            // btnSelectProduct
            // 
            btnSelectProduct.Location = new Point(392, 35);
            btnSelectProduct.Name = "btnSelectProduct";
            btnSelectProduct.Size = new Size(109, 23);
            btnSelectProduct.TabIndex = 2;
            btnSelectProduct.Text = "Vybrat produkt...";
            btnSelectProduct.UseVisualStyleBackColor = true;
            btnSelectProduct.Click += btnSelectProduct_Click;
            // 
            // lblAmount
            // 
            lblAmount.AutoSize = true;
            lblAmount.Location = new Point(20, 86);
            lblAmount.Name = "lblAmount";
            lblAmount.Size = new Size(54, 13);
            lblAmount.TabIndex = 1;
            lblAmount.Text = "Množství:";
            // 
            // numericUpDown1
            // 
            numericUpDown1.Location = new Point(77, 84);
            numericUpDown1.Name = "numericUpDown1";
            numericUpDown1.Size = new Size(84, 20);
            numericUpDown1.TabIndex = 3;
            numericUpDown1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDown1.ValueChanged += numericUpDown1_ValueChanged;
            // 
            // lblPrice
            // 
            lblPrice.AutoSize = true;
            lblPrice.Location = new Point(20, 137);
            lblPrice.Name = "lblPrice";
            lblPrice.Size = new Size(35, 13);
            lblPrice.TabIndex = 1;
            lblPrice.Text = "Cena:";
            // 
            // cbPriceOption
            // 
            cbPriceOption.DropDownStyle = ComboBoxStyle.DropDownList;
            cbPriceOption.FormattingEnabled = true;
            cbPriceOption.Items.AddRange(new object[] { "Vypočítat", "Ponechat původní", "Zadat přímo" });
            cbPriceOption.Location = new Point(77, 135);
            cbPriceOption.Name = "cbPriceOption";
            cbPriceOption.Size = new Size(205, 21);
            cbPriceOption.TabIndex = 4;
            cbPriceOption.SelectedIndexChanged += cbPriceOption_SelectedIndexChanged;
            // 
            // pnlPrices
            // 
            pnlPrices.Controls.Add(lblWithVAT);
            pnlPrices.Controls.Add(lblWithoutVAT);
            pnlPrices.Controls.Add(cePriceWithVat);
            pnlPrices.Controls.Add(cePrice);
            pnlPrices.Location = new Point(288, 122);
            pnlPrices.Name = "pnlPrices";
            pnlPrices.Size = new Size(169, 65);
            pnlPrices.TabIndex = 5;
            // 
            // lblWithVAT
            // 
            lblWithVAT.AutoSize = true;
            lblWithVAT.Location = new Point(19, 41);
            lblWithVAT.Name = "lblWithVAT";
            lblWithVAT.Size = new Size(38, 13);
            lblWithVAT.TabIndex = 5;
            lblWithVAT.Text = "s DPH";
            // 
            // lblWithoutVAT
            // 
            lblWithoutVAT.AutoSize = true;
            lblWithoutVAT.Location = new Point(7, 15);
            lblWithoutVAT.Name = "lblWithoutVAT";
            lblWithoutVAT.Size = new Size(50, 13);
            lblWithoutVAT.TabIndex = 5;
            lblWithoutVAT.Text = "bez DPH";
            // 
            // cePriceWithVat
            // 
            cePriceWithVat.AutoUpdateInterval = 500;
            cePriceWithVat.AutoUpdateValue = true;
            cePriceWithVat.CurrencyFormat = "{0} Kč";
            cePriceWithVat.ForeColor = SystemColors.GrayText;
            cePriceWithVat.IgnoreDecimalSeparator = false;
            cePriceWithVat.Location = new Point(60, 38);
            cePriceWithVat.MaxLength = 20;
            cePriceWithVat.MinusValueEnabled = false;
            cePriceWithVat.Name = "cePriceWithVat";
            cePriceWithVat.NullString = "(nezadáno)";
            cePriceWithVat.NumberFormat = "#,##0.00";
            cePriceWithVat.Size = new Size(100, 20);
            cePriceWithVat.TabIndex = 4;
            cePriceWithVat.Text = "(nezadáno)       ";
            cePriceWithVat.TextAlign = HorizontalAlignment.Right;
            cePriceWithVat.TruncateNumberFormat = "#,##0.";
            cePriceWithVat.Value = int.MinValue;
            // 
            // cePrice
            // 
            cePrice.AutoUpdateInterval = 500;
            cePrice.AutoUpdateValue = true;
            cePrice.CurrencyFormat = "{0} Kč";
            cePrice.ForeColor = SystemColors.GrayText;
            cePrice.IgnoreDecimalSeparator = false;
            cePrice.Location = new Point(60, 12);
            cePrice.MaxLength = 20;
            cePrice.MinusValueEnabled = false;
            cePrice.Name = "cePrice";
            cePrice.NullString = "(nezadáno)";
            cePrice.NumberFormat = "#,##0.00";
            cePrice.Size = new Size(100, 20);
            cePrice.TabIndex = 4;
            cePrice.Text = "(nezadáno)       ";
            cePrice.TextAlign = HorizontalAlignment.Right;
            cePrice.TruncateNumberFormat = "#,##0.";
            cePrice.Value = int.MinValue;
            // 
            // btnOk
            // 
            btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Enabled = false;
            btnOk.Location = new Point(354, 200);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(75, 23);
            btnOk.TabIndex = 6;
            btnOk.Text = "OK";
            btnOk.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(448, 200);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 6;
            btnCancel.Text = "Storno";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // lblConfigurationNeeded
            // 
            lblConfigurationNeeded.AutoSize = true;
            lblConfigurationNeeded.Location = new Point(200, 86);
            lblConfigurationNeeded.Name = "lblConfigurationNeeded";
            lblConfigurationNeeded.Size = new Size(177, 13);
            lblConfigurationNeeded.TabIndex = 1;
            lblConfigurationNeeded.Text = "Produkt vyžaduje volbu konfigurace";
            lblConfigurationNeeded.Visible = false;
            // 
            // btnConfigure
            // 
            btnConfigure.Location = new Point(390, 81);
            btnConfigure.Name = "btnConfigure";
            btnConfigure.Size = new Size(111, 23);
            btnConfigure.TabIndex = 7;
            btnConfigure.Text = "Konfigurovat...";
            btnConfigure.UseVisualStyleBackColor = true;
            btnConfigure.Visible = false;
            btnConfigure.Click += btnConfigure_Click;
            // 
            // FormAddProductToOrder
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(561, 235);
            Controls.Add(btnConfigure);
            Controls.Add(btnCancel);
            Controls.Add(btnOk);
            Controls.Add(pnlPrices);
            Controls.Add(cbPriceOption);
            Controls.Add(numericUpDown1);
            Controls.Add(btnSelectProduct);
            Controls.Add(label2);
            Controls.Add(lblConfigurationNeeded);
            Controls.Add(lblPrice);
            Controls.Add(lblAmount);
            Controls.Add(lblCatalogueNumber);
            Controls.Add(tbName);
            Controls.Add(tbCatalogueNumber);
            Name = "FormAddProductToOrder";
            StartPosition = FormStartPosition.CenterParent;
            Text = "FormAddProductToOrder";
            Load += FormAddProductToOrder_Load;
            ((System.ComponentModel.ISupportInitialize)numericUpDown1).EndInit();
            pnlPrices.ResumeLayout(false);
            pnlPrices.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
