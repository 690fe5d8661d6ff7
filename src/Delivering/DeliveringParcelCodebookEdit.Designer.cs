namespace Quaretix.InShop.Designer.Modules.Orders.Delivering
{
    partial class DeliveringParcelCodebookEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gpInfo = new System.Windows.Forms.GroupBox();
            this.lblParcelOrderNumber = new System.Windows.Forms.Label();
            this.lblStatusLabel = new System.Windows.Forms.Label();
            this.lblOrderNumberLabel = new System.Windows.Forms.Label();
            this.leReturnedID2 = new Quaretix.InShop.Designer.GUI.Components.AVLabeledEdit();
            this.leReturnedID1 = new Quaretix.InShop.Designer.GUI.Components.AVLabeledEdit();
            this.leOrderDocumentNumber = new Quaretix.InShop.Designer.GUI.Components.AVLabeledEdit();
            this.leParcelName = new Quaretix.InShop.Designer.GUI.Components.AVLabeledEdit();
            this.leGuid = new Quaretix.InShop.Designer.GUI.Components.AVLabeledEdit();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpReceiver = new System.Windows.Forms.TabPage();
            this.leReceiverEmail = new Quaretix.InShop.Designer.GUI.Components.AVLabeledEdit();
            this.leReceiverPhone = new Quaretix.InShop.Designer.GUI.Components.AVLabeledEdit();
            this.leReceiverZipCode = new Quaretix.InShop.Designer.GUI.Components.AVLabeledEdit();
            this.leReceiverCountry = new Quaretix.InShop.Designer.GUI.Components.AVLabeledEdit();
            this.leReceiverCity = new Quaretix.InShop.Designer.GUI.Components.AVLabeledEdit();
            this.leReceiverStreet = new Quaretix.InShop.Designer.GUI.Components.AVLabeledEdit();
            this.leReceiverName = new Quaretix.InShop.Designer.GUI.Components.AVLabeledEdit();
            this.leReceiverFirm = new Quaretix.InShop.Designer.GUI.Components.AVLabeledEdit();
            this.tpParcel = new System.Windows.Forms.TabPage();
            this.chkInsure = new System.Windows.Forms.CheckBox();
            this.leVarSymbol = new Quaretix.InShop.Designer.GUI.Components.AVLabeledEdit();
            this.chkOversized = new System.Windows.Forms.CheckBox();
            this.chkFragile = new System.Windows.Forms.CheckBox();
            this.chkCOD = new System.Windows.Forms.CheckBox();
            this.ceCODPrice = new Quaretix.InShop.Designer.GUI.Components.CurrencyEdit();
            this.cePrice = new Quaretix.InShop.Designer.GUI.Components.CurrencyEdit();
            this.numHeight = new Quaretix.InShop.Designer.GUI.Components.PKNumericUpDown(this.components);
            this.numWidth = new Quaretix.InShop.Designer.GUI.Components.PKNumericUpDown(this.components);
            this.numLength = new Quaretix.InShop.Designer.GUI.Components.PKNumericUpDown(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.numWeight = new Quaretix.InShop.Designer.GUI.Components.PKNumericUpDown(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblWeight = new System.Windows.Forms.Label();
            this.lblKg = new System.Windows.Forms.Label();
            this.tpRemark = new System.Windows.Forms.TabPage();
            this.tbRemark = new System.Windows.Forms.TextBox();
            this.tpServiceType = new System.Windows.Forms.TabPage();
            this.cbServiceType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.warningPanel1 = new Quaretix.InShop.Designer.GUI.Components.WarningPanel();
            this.gpInfo.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpReceiver.SuspendLayout();
            this.tpParcel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWeight)).BeginInit();
            this.tpRemark.SuspendLayout();
            this.tpServiceType.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpInfo
            // 
            this.gpInfo.Controls.Add(this.lblParcelOrderNumber);
            this.gpInfo.Controls.Add(this.lblStatusLabel);
            this.gpInfo.Controls.Add(this.lblOrderNumberLabel);
            this.gpInfo.Controls.Add(this.leReturnedID2);
            this.gpInfo.Controls.Add(this.leReturnedID1);
            this.gpInfo.Controls.Add(this.leOrderDocumentNumber);
            this.gpInfo.Controls.Add(this.leParcelName);
            this.gpInfo.Controls.Add(this.leGuid);
            this.gpInfo.Location = new System.Drawing.Point(11, 13);
            this.gpInfo.Name = "gpInfo";
            this.gpInfo.Size = new System.Drawing.Size(565, 194);
            this.gpInfo.TabIndex = 2;
            this.gpInfo.TabStop = false;
            this.gpInfo.Text = "Identifikace zásilky";
            // 
            // lblParcelOrderNumber
            // 
            this.lblParcelOrderNumber.AutoSize = true;
            this.lblParcelOrderNumber.Location = new System.Drawing.Point(486, 37);
            this.lblParcelOrderNumber.Name = "lblParcelOrderNumber";
            this.lblParcelOrderNumber.Size = new System.Drawing.Size(35, 21);
            this.lblParcelOrderNumber.TabIndex = 7;
            this.lblParcelOrderNumber.Text = "1/1";
            // 
            // lblStatusLabel
            // 
            this.lblStatusLabel.AutoSize = true;
            this.lblStatusLabel.Location = new System.Drawing.Point(418, 64);
            this.lblStatusLabel.Name = "lblStatusLabel";
            this.lblStatusLabel.Size = new System.Drawing.Size(42, 21);
            this.lblStatusLabel.TabIndex = 7;
            this.lblStatusLabel.Text = "Stav";
            // 
            // lblOrderNumberLabel
            // 
            this.lblOrderNumberLabel.AutoSize = true;
            this.lblOrderNumberLabel.Location = new System.Drawing.Point(418, 37);
            this.lblOrderNumberLabel.Name = "lblOrderNumberLabel";
            this.lblOrderNumberLabel.Size = new System.Drawing.Size(77, 21);
            this.lblOrderNumberLabel.TabIndex = 7;
            this.lblOrderNumberLabel.Text = "Poř. číslo";
            // 
            // leReturnedID2
            // 
            this.leReturnedID2.AcceptsReturn = true;
            this.leReturnedID2.AcceptsTab = true;
            this.leReturnedID2.ClearButtonVisible = false;
            this.leReturnedID2.ClearOnBack = false;
            this.leReturnedID2.EmptyText = "";
            this.leReturnedID2.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.leReturnedID2.LabelPosition = default(Quaretix.InShop.Designer.GUI.Components.LabelPosition);
            this.leReturnedID2.LabelSpacing = 8;
            this.leReturnedID2.LabelText = "ID u dopravce";
            this.leReturnedID2.Location = new System.Drawing.Point(125, 161);
            this.leReturnedID2.Name = "leReturnedID2";
            this.leReturnedID2.ReadOnly = true;
            this.leReturnedID2.Size = new System.Drawing.Size(270, 27);
            this.leReturnedID2.TabIndex = 3;
            // 
            // leReturnedID1
            // 
            this.leReturnedID1.AcceptsReturn = true;
            this.leReturnedID1.AcceptsTab = true;
            this.leReturnedID1.ClearButtonVisible = false;
            this.leReturnedID1.ClearOnBack = false;
            this.leReturnedID1.EmptyText = "";
            this.leReturnedID1.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.leReturnedID1.LabelPosition = default(Quaretix.InShop.Designer.GUI.Components.LabelPosition);
            this.leReturnedID1.LabelSpacing = 8;
            this.leReturnedID1.LabelText = "ID v balíkobotu";
            this.leReturnedID1.Location = new System.Drawing.Point(125, 134);
            this.leReturnedID1.Name = "leReturnedID1";
            this.leReturnedID1.ReadOnly = true;
            this.leReturnedID1.Size = new System.Drawing.Size(270, 27);
            this.leReturnedID1.TabIndex = 3;
            // 
            // leOrderDocumentNumber
            // 
            this.leOrderDocumentNumber.AcceptsReturn = true;
            this.leOrderDocumentNumber.AcceptsTab = true;
            this.leOrderDocumentNumber.ClearButtonVisible = false;
            this.leOrderDocumentNumber.ClearOnBack = false;
            this.leOrderDocumentNumber.EmptyText = "";
            this.leOrderDocumentNumber.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.leOrderDocumentNumber.LabelPosition = default(Quaretix.InShop.Designer.GUI.Components.LabelPosition);
            this.leOrderDocumentNumber.LabelSpacing = 8;
            this.leOrderDocumentNumber.LabelText = "Č, objednávky";
            this.leOrderDocumentNumber.Location = new System.Drawing.Point(125, 88);
            this.leOrderDocumentNumber.Name = "leOrderDocumentNumber";
            this.leOrderDocumentNumber.ReadOnly = true;
            this.leOrderDocumentNumber.Size = new System.Drawing.Size(270, 27);
            this.leOrderDocumentNumber.TabIndex = 3;
            // 
            // leParcelName
            // 
            this.leParcelName.AcceptsReturn = true;
            this.leParcelName.AcceptsTab = true;
            this.leParcelName.ClearButtonVisible = false;
            this.leParcelName.ClearOnBack = false;
            this.leParcelName.EmptyText = "";
            this.leParcelName.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.leParcelName.LabelPosition = default(Quaretix.InShop.Designer.GUI.Components.LabelPosition);
            this.leParcelName.LabelSpacing = 8;
            this.leParcelName.LabelText = "Název zásilky";
            this.leParcelName.Location = new System.Drawing.Point(125, 61);
            this.leParcelName.Name = "leParcelName";
            this.leParcelName.ReadOnly = true;
            this.leParcelName.Size = new System.Drawing.Size(270, 27);
            this.leParcelName.TabIndex = 3;
            // 
            // leGuid
            // 
            this.leGuid.AcceptsReturn = true;
            this.leGuid.AcceptsTab = true;
            this.leGuid.ClearButtonVisible = false;
            this.leGuid.ClearOnBack = false;
            this.leGuid.EmptyText = "";
            this.leGuid.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.leGuid.LabelPosition = default(Quaretix.InShop.Designer.GUI.Components.LabelPosition);
            this.leGuid.LabelSpacing = 8;
            this.leGuid.LabelText = "Kód v Inshopu";
            this.leGuid.Location = new System.Drawing.Point(125, 34);
            this.leGuid.Name = "leGuid";
            this.leGuid.ReadOnly = true;
            this.leGuid.Size = new System.Drawing.Size(270, 27);
            this.leGuid.TabIndex = 3;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tpReceiver);
            this.tabControl1.Controls.Add(this.tpParcel);
            this.tabControl1.Controls.Add(this.tpRemark);
            this.tabControl1.Controls.Add(this.tpServiceType);
            this.tabControl1.Location = new System.Drawing.Point(12, 213);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(564, 232);
            this.tabControl1.TabIndex = 3;
            // 
            // tpReceiver
            // 
            this.tpReceiver.Controls.Add(this.leReceiverEmail);
            this.tpReceiver.Controls.Add(this.leReceiverPhone);
            this.tpReceiver.Controls.Add(this.leReceiverZipCode);
            this.tpReceiver.Controls.Add(this.leReceiverCountry);
            this.tpReceiver.Controls.Add(this.leReceiverCity);
            this.tpReceiver.Controls.Add(this.leReceiverStreet);
            this.tpReceiver.Controls.Add(this.leReceiverName);
            this.tpReceiver.Controls.Add(this.leReceiverFirm);
            this.tpReceiver.Location = new System.Drawing.Point(4, 30);
            this.tpReceiver.Name = "tpReceiver";
            this.tpReceiver.Padding = new System.Windows.Forms.Padding(3);
            this.tpReceiver.Size = new System.Drawing.Size(556, 198);
            this.tpReceiver.TabIndex = 0;
            this.tpReceiver.Text = "Příjemce";
            this.tpReceiver.UseVisualStyleBackColor = true;
            // 
            // leReceiverEmail
            // 
            this.leReceiverEmail.AcceptsReturn = true;
            this.leReceiverEmail.AcceptsTab = true;
            this.leReceiverEmail.ClearButtonVisible = false;
            this.leReceiverEmail.ClearOnBack = false;
            this.leReceiverEmail.EmptyText = "";
            this.leReceiverEmail.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.leReceiverEmail.LabelPosition = default(Quaretix.InShop.Designer.GUI.Components.LabelPosition);
            this.leReceiverEmail.LabelSpacing = 4;
            this.leReceiverEmail.LabelText = "Email";
            this.leReceiverEmail.Location = new System.Drawing.Point(356, 172);
            this.leReceiverEmail.Name = "leReceiverEmail";
            this.leReceiverEmail.Size = new System.Drawing.Size(181, 27);
            this.leReceiverEmail.TabIndex = 3;
            this.leReceiverEmail.TextChanged += new System.EventHandler(this.TextBoxTextChanged);
            // 
            // leReceiverPhone
            // 
            this.leReceiverPhone.AcceptsReturn = true;
            this.leReceiverPhone.AcceptsTab = true;
            this.leReceiverPhone.ClearButtonVisible = false;
            this.leReceiverPhone.ClearOnBack = false;
            this.leReceiverPhone.EmptyText = "";
            this.leReceiverPhone.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.leReceiverPhone.LabelPosition = default(Quaretix.InShop.Designer.GUI.Components.LabelPosition);
            this.leReceiverPhone.LabelSpacing = 4;
            this.leReceiverPhone.LabelText = "Telefon";
            this.leReceiverPhone.Location = new System.Drawing.Point(117, 172);
            this.leReceiverPhone.Name = "leReceiverPhone";
            this.leReceiverPhone.Size = new System.Drawing.Size(181, 27);
            this.leReceiverPhone.TabIndex = 3;
            this.leReceiverPhone.TextChanged += new System.EventHandler(this.TextBoxTextChanged);
            // 
            // leReceiverZipCode
            // 
            this.leReceiverZipCode.AcceptsReturn = true;
            this.leReceiverZipCode.AcceptsTab = true;
            this.leReceiverZipCode.ClearButtonVisible = false;
            this.leReceiverZipCode.ClearOnBack = false;
            this.leReceiverZipCode.EmptyText = "";
            this.leReceiverZipCode.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.leReceiverZipCode.LabelPosition = default(Quaretix.InShop.Designer.GUI.Components.LabelPosition);
            this.leReceiverZipCode.LabelSpacing = 4;
            this.leReceiverZipCode.LabelText = "PSČ";
            this.leReceiverZipCode.Location = new System.Drawing.Point(421, 105);
            this.leReceiverZipCode.Name = "leReceiverZipCode";
            this.leReceiverZipCode.Size = new System.Drawing.Size(116, 27);
            this.leReceiverZipCode.TabIndex = 3;
            this.leReceiverZipCode.TextChanged += new System.EventHandler(this.TextBoxTextChanged);
            // 
            // leReceiverCountry
            // 
            this.leReceiverCountry.AcceptsReturn = true;
            this.leReceiverCountry.AcceptsTab = true;
            this.leReceiverCountry.ClearButtonVisible = false;
            this.leReceiverCountry.ClearOnBack = false;
            this.leReceiverCountry.EmptyText = "";
            this.leReceiverCountry.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.leReceiverCountry.LabelPosition = default(Quaretix.InShop.Designer.GUI.Components.LabelPosition);
            this.leReceiverCountry.LabelSpacing = 8;
            this.leReceiverCountry.LabelText = "Země";
            this.leReceiverCountry.Location = new System.Drawing.Point(117, 132);
            this.leReceiverCountry.Name = "leReceiverCountry";
            this.leReceiverCountry.Size = new System.Drawing.Size(270, 27);
            this.leReceiverCountry.TabIndex = 3;
            this.leReceiverCountry.TextChanged += new System.EventHandler(this.TextBoxTextChanged);
            // 
            // leReceiverCity
            // 
            this.leReceiverCity.AcceptsReturn = true;
            this.leReceiverCity.AcceptsTab = true;
            this.leReceiverCity.ClearButtonVisible = false;
            this.leReceiverCity.ClearOnBack = false;
            this.leReceiverCity.EmptyText = "";
            this.leReceiverCity.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.leReceiverCity.LabelPosition = default(Quaretix.InShop.Designer.GUI.Components.LabelPosition);
            this.leReceiverCity.LabelSpacing = 8;
            this.leReceiverCity.LabelText = "Město";
            this.leReceiverCity.Location = new System.Drawing.Point(117, 105);
            this.leReceiverCity.Name = "leReceiverCity";
            this.leReceiverCity.Size = new System.Drawing.Size(270, 27);
            this.leReceiverCity.TabIndex = 3;
            this.leReceiverCity.TextChanged += new System.EventHandler(this.TextBoxTextChanged);
            // 
            // leReceiverStreet
            // 
            this.leReceiverStreet.AcceptsReturn = true;
            this.leReceiverStreet.AcceptsTab = true;
            this.leReceiverStreet.ClearButtonVisible = false;
            this.leReceiverStreet.ClearOnBack = false;
            this.leReceiverStreet.EmptyText = "";
            this.leReceiverStreet.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.leReceiverStreet.LabelPosition = default(Quaretix.InShop.Designer.GUI.Components.LabelPosition);
            this.leReceiverStreet.LabelSpacing = 8;
            this.leReceiverStreet.LabelText = "Ulice a č.p.";
            this.leReceiverStreet.Location = new System.Drawing.Point(117, 78);
            this.leReceiverStreet.Name = "leReceiverStreet";
            this.leReceiverStreet.Size = new System.Drawing.Size(270, 27);
            this.leReceiverStreet.TabIndex = 3;
            this.leReceiverStreet.TextChanged += new System.EventHandler(this.TextBoxTextChanged);
            // 
            // leReceiverName
            // 
            this.leReceiverName.AcceptsReturn = true;
            this.leReceiverName.AcceptsTab = true;
            this.leReceiverName.ClearButtonVisible = false;
            this.leReceiverName.ClearOnBack = false;
            this.leReceiverName.EmptyText = "";
            this.leReceiverName.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.leReceiverName.LabelPosition = default(Quaretix.InShop.Designer.GUI.Components.LabelPosition);
            this.leReceiverName.LabelSpacing = 8;
            this.leReceiverName.LabelText = "Jméno a příjmení";
            this.leReceiverName.Location = new System.Drawing.Point(117, 43);
            this.leReceiverName.Name = "leReceiverName";
            this.leReceiverName.Size = new System.Drawing.Size(270, 27);
            this.leReceiverName.TabIndex = 3;
            this.leReceiverName.TextChanged += new System.EventHandler(this.TextBoxTextChanged);
            // 
            // leReceiverFirm
            // 
            this.leReceiverFirm.AcceptsReturn = true;
            this.leReceiverFirm.AcceptsTab = true;
            this.leReceiverFirm.ClearButtonVisible = false;
            this.leReceiverFirm.ClearOnBack = false;
            this.leReceiverFirm.EmptyText = "";
            this.leReceiverFirm.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.leReceiverFirm.LabelPosition = default(Quaretix.InShop.Designer.GUI.Components.LabelPosition);
            this.leReceiverFirm.LabelSpacing = 8;
            this.leReceiverFirm.LabelText = "Firma";
            this.leReceiverFirm.Location = new System.Drawing.Point(117, 16);
            this.leReceiverFirm.Name = "leReceiverFirm";
            this.leReceiverFirm.Size = new System.Drawing.Size(270, 27);
            this.leReceiverFirm.TabIndex = 3;
            this.leReceiverFirm.TextChanged += new System.EventHandler(this.TextBoxTextChanged);
            // 
            // tpParcel
            // 
            this.tpParcel.Controls.Add(this.chkInsure);
            this.tpParcel.Controls.Add(this.leVarSymbol);
            this.tpParcel.Controls.Add(this.chkOversized);
            this.tpParcel.Controls.Add(this.chkFragile);
            this.tpParcel.Controls.Add(this.chkCOD);
            this.tpParcel.Controls.Add(this.ceCODPrice);
            this.tpParcel.Controls.Add(this.cePrice);
            this.tpParcel.Controls.Add(this.numHeight);
            this.tpParcel.Controls.Add(this.numWidth);
            this.tpParcel.Controls.Add(this.numLength);
            this.tpParcel.Controls.Add(this.label2);
            this.tpParcel.Controls.Add(this.numWeight);
            this.tpParcel.Controls.Add(this.label1);
            this.tpParcel.Controls.Add(this.label3);
            this.tpParcel.Controls.Add(this.lblWeight);
            this.tpParcel.Controls.Add(this.lblKg);
            this.tpParcel.Location = new System.Drawing.Point(4, 30);
            this.tpParcel.Name = "tpParcel";
            this.tpParcel.Padding = new System.Windows.Forms.Padding(3);
            this.tpParcel.Size = new System.Drawing.Size(556, 198);
            this.tpParcel.TabIndex = 1;
            this.tpParcel.Text = "Balík";
            this.tpParcel.UseVisualStyleBackColor = true;
            // 
            // chkInsure
            // 
            this.chkInsure.AutoSize = true;
            this.chkInsure.Location = new System.Drawing.Point(23, 132);
            this.chkInsure.Name = "chkInsure";
            this.chkInsure.Size = new System.Drawing.Size(87, 25);
            this.chkInsure.TabIndex = 13;
            this.chkInsure.Text = "Pojistit";
            this.chkInsure.UseVisualStyleBackColor = true;
            this.chkInsure.Visible = false;
            // 
            // leVarSymbol
            // 
            this.leVarSymbol.AcceptsReturn = true;
            this.leVarSymbol.AcceptsTab = true;
            this.leVarSymbol.ClearButtonVisible = false;
            this.leVarSymbol.ClearOnBack = false;
            this.leVarSymbol.EmptyText = "";
            this.leVarSymbol.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.leVarSymbol.LabelPosition = Quaretix.InShop.Designer.GUI.Components.LabelPosition.Top;
            this.leVarSymbol.LabelSpacing = 3;
            this.leVarSymbol.LabelText = "Variabilní symbol";
            this.leVarSymbol.Location = new System.Drawing.Point(384, 106);
            this.leVarSymbol.Name = "leVarSymbol";
            this.leVarSymbol.Size = new System.Drawing.Size(130, 27);
            this.leVarSymbol.TabIndex = 11;
            this.leVarSymbol.TextChanged += new System.EventHandler(this.TextBoxTextChanged);
            // 
            // chkOversized
            // 
            this.chkOversized.AutoSize = true;
            this.chkOversized.Location = new System.Drawing.Point(117, 165);
            this.chkOversized.Name = "chkOversized";
            this.chkOversized.Size = new System.Drawing.Size(117, 25);
            this.chkOversized.TabIndex = 10;
            this.chkOversized.Text = "Nadrozměr";
            this.chkOversized.UseVisualStyleBackColor = true;
            this.chkOversized.CheckedChanged += new System.EventHandler(this.chkOversized_CheckedChanged);
            // 
            // chkFragile
            // 
            this.chkFragile.AutoSize = true;
            this.chkFragile.Location = new System.Drawing.Point(23, 165);
            this.chkFragile.Name = "chkFragile";
            this.chkFragile.Size = new System.Drawing.Size(87, 25);
            this.chkFragile.TabIndex = 10;
            this.chkFragile.Text = "Křehké";
            this.chkFragile.UseVisualStyleBackColor = true;
            this.chkFragile.CheckedChanged += new System.EventHandler(this.chkFragile_CheckedChanged);
            // 
            // chkCOD
            // 
            this.chkCOD.AutoSize = true;
            this.chkCOD.Location = new System.Drawing.Point(210, 107);
            this.chkCOD.Name = "chkCOD";
            this.chkCOD.Size = new System.Drawing.Size(93, 25);
            this.chkCOD.TabIndex = 9;
            this.chkCOD.Text = "Dobírka";
            this.chkCOD.UseVisualStyleBackColor = true;
            this.chkCOD.CheckedChanged += new System.EventHandler(this.chkCOD_CheckedChanged);
            // 
            // ceCODPrice
            // 
            this.ceCODPrice.AutoUpdateInterval = 1500;
            this.ceCODPrice.AutoUpdateValue = false;
            this.ceCODPrice.CurrencyFormat = "{0} Kč";
            this.ceCODPrice.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ceCODPrice.IgnoreDecimalSeparator = false;
            this.ceCODPrice.Location = new System.Drawing.Point(278, 105);
            this.ceCODPrice.MaxLength = 20;
            this.ceCODPrice.MinusValueEnabled = false;
            this.ceCODPrice.Name = "ceCODPrice";
            this.ceCODPrice.NullString = "(nezadáno)";
            this.ceCODPrice.NumberFormat = "#,##0.00";
            this.ceCODPrice.Size = new System.Drawing.Size(100, 27);
            this.ceCODPrice.TabIndex = 8;
            this.ceCODPrice.Text = "(nezadáno)       ";
            this.ceCODPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ceCODPrice.TruncateNumberFormat = "#,##0.";
            this.ceCODPrice.Value = -2147483648D;
            // 
            // cePrice
            // 
            this.cePrice.AutoUpdateInterval = 1500;
            this.cePrice.AutoUpdateValue = false;
            this.cePrice.CurrencyFormat = "{0} Kč";
            this.cePrice.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cePrice.IgnoreDecimalSeparator = false;
            this.cePrice.Location = new System.Drawing.Point(61, 105);
            this.cePrice.MaxLength = 20;
            this.cePrice.MinusValueEnabled = false;
            this.cePrice.Name = "cePrice";
            this.cePrice.NullString = "(nezadáno)";
            this.cePrice.NumberFormat = "#,##0.00";
            this.cePrice.Size = new System.Drawing.Size(100, 27);
            this.cePrice.TabIndex = 8;
            this.cePrice.Text = "(nezadáno)       ";
            this.cePrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cePrice.TruncateNumberFormat = "#,##0.";
            this.cePrice.Value = -2147483648D;
            this.cePrice.OnValueChanged += new System.EventHandler(this.cePrice_OnValueChanged);
            this.cePrice.TextChanged += new System.EventHandler(this.cePrice_TextChanged);
            // 
            // numHeight
            // 
            this.numHeight.DecimalPlaces = 1;
            this.numHeight.Location = new System.Drawing.Point(292, 59);
            this.numHeight.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numHeight.Name = "numHeight";
            this.numHeight.SelectAllOnFocus = false;
            this.numHeight.Size = new System.Drawing.Size(74, 27);
            this.numHeight.TabIndex = 6;
            this.numHeight.ValueChanged += new System.EventHandler(this.numHeight_ValueChanged);
            // 
            // numWidth
            // 
            this.numWidth.DecimalPlaces = 1;
            this.numWidth.Location = new System.Drawing.Point(212, 59);
            this.numWidth.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numWidth.Name = "numWidth";
            this.numWidth.SelectAllOnFocus = false;
            this.numWidth.Size = new System.Drawing.Size(74, 27);
            this.numWidth.TabIndex = 6;
            this.numWidth.ValueChanged += new System.EventHandler(this.numWidth_ValueChanged);
            // 
            // numLength
            // 
            this.numLength.DecimalPlaces = 1;
            this.numLength.Location = new System.Drawing.Point(132, 59);
            this.numLength.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numLength.Name = "numLength";
            this.numLength.SelectAllOnFocus = false;
            this.numLength.Size = new System.Drawing.Size(74, 27);
            this.numLength.TabIndex = 6;
            this.numLength.ValueChanged += new System.EventHandler(this.numLength_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(164, 21);
            this.label2.TabIndex = 7;
            this.label2.Text = "Délka x šířka x výška";
            // 
            // numWeight
            // 
            this.numWeight.DecimalPlaces = 2;
            this.numWeight.Location = new System.Drawing.Point(132, 21);
            this.numWeight.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numWeight.Name = "numWeight";
            this.numWeight.SelectAllOnFocus = false;
            this.numWeight.Size = new System.Drawing.Size(120, 27);
            this.numWeight.TabIndex = 6;
            this.numWeight.ValueChanged += new System.EventHandler(this.numWeight_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(372, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 21);
            this.label1.TabIndex = 7;
            this.label1.Text = "cm";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 108);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 21);
            this.label3.TabIndex = 7;
            this.label3.Text = "Cena";
            // 
            // lblWeight
            // 
            this.lblWeight.AutoSize = true;
            this.lblWeight.Location = new System.Drawing.Point(58, 23);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new System.Drawing.Size(82, 21);
            this.lblWeight.TabIndex = 7;
            this.lblWeight.Text = "Hmotnost";
            // 
            // lblKg
            // 
            this.lblKg.AutoSize = true;
            this.lblKg.Location = new System.Drawing.Point(258, 23);
            this.lblKg.Name = "lblKg";
            this.lblKg.Size = new System.Drawing.Size(27, 21);
            this.lblKg.TabIndex = 7;
            this.lblKg.Text = "kg";
            // 
            // tpRemark
            // 
            this.tpRemark.Controls.Add(this.tbRemark);
            this.tpRemark.Location = new System.Drawing.Point(4, 30);
            this.tpRemark.Name = "tpRemark";
            this.tpRemark.Padding = new System.Windows.Forms.Padding(3);
            this.tpRemark.Size = new System.Drawing.Size(556, 198);
            this.tpRemark.TabIndex = 2;
            this.tpRemark.Text = "Poznámka dopravci";
            this.tpRemark.UseVisualStyleBackColor = true;
            // 
            // tbRemark
            // 
            this.tbRemark.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbRemark.Location = new System.Drawing.Point(6, 6);
            this.tbRemark.Multiline = true;
            this.tbRemark.Name = "tbRemark";
            this.tbRemark.Size = new System.Drawing.Size(544, 194);
            this.tbRemark.TabIndex = 0;
            this.tbRemark.TextChanged += new System.EventHandler(this.tbRemark_TextChanged);
            // 
            // tpServiceType
            // 
            this.tpServiceType.Controls.Add(this.cbServiceType);
            this.tpServiceType.Controls.Add(this.label4);
            this.tpServiceType.Location = new System.Drawing.Point(4, 30);
            this.tpServiceType.Name = "tpServiceType";
            this.tpServiceType.Padding = new System.Windows.Forms.Padding(3);
            this.tpServiceType.Size = new System.Drawing.Size(556, 198);
            this.tpServiceType.TabIndex = 3;
            this.tpServiceType.Text = "Doprava";
            this.tpServiceType.UseVisualStyleBackColor = true;
            // 
            // cbServiceType
            // 
            this.cbServiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbServiceType.FormattingEnabled = true;
            this.cbServiceType.Location = new System.Drawing.Point(120, 22);
            this.cbServiceType.Name = "cbServiceType";
            this.cbServiceType.Size = new System.Drawing.Size(349, 29);
            this.cbServiceType.TabIndex = 1;
            this.cbServiceType.SelectedIndexChanged += new System.EventHandler(this.cbServiceType_SelectedIndexChanged);
            this.cbServiceType.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.cbServiceType_Format);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(28, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 21);
            this.label4.TabIndex = 0;
            this.label4.Text = "Druh služby:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Controls.Add(this.gpInfo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 76);
            this.panel1.MinimumSize = new System.Drawing.Size(585, 460);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(585, 460);
            this.panel1.TabIndex = 4;
            // 
            // warningPanel1
            // 
            this.warningPanel1.ArrowsLayout = default(Quaretix.InShop.Designer.GUI.Components.ArrowsLayout);
            this.warningPanel1.AutoChange = false;
            this.warningPanel1.AutoHide = false;
            this.warningPanel1.BackgroundColorEnd = System.Drawing.Color.LightYellow;
            this.warningPanel1.BackgroundColorStart = System.Drawing.Color.White;
            this.warningPanel1.CanClose = true;
            this.warningPanel1.CloseLastEnabled = true;
            this.warningPanel1.CounterVisible = false;
            this.warningPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.warningPanel1.FrameColor = System.Drawing.Color.Silver;
            this.warningPanel1.H1Color = System.Drawing.Color.Black;
            this.warningPanel1.H1Size = 14F;
            this.warningPanel1.IconSize = default(Quaretix.InShop.Designer.GUI.Components.IconSize);
            this.warningPanel1.Location = new System.Drawing.Point(0, 0);
            this.warningPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.warningPanel1.Name = "warningPanel1";
            this.warningPanel1.Owner = this;
            this.warningPanel1.Padding = new System.Windows.Forms.Padding(2);
            this.warningPanel1.Period = 300;
            this.warningPanel1.SelectedIndex = -1;
            this.warningPanel1.Size = new System.Drawing.Size(585, 76);
            this.warningPanel1.SoundForAnnouncementEnabled = false;
            this.warningPanel1.SoundForInfoEnabled = false;
            this.warningPanel1.SoundForLightWarningEnabled = false;
            this.warningPanel1.SoundForOfferEnabled = false;
            this.warningPanel1.SoundsEnabled = false;
            this.warningPanel1.Style = default(Quaretix.InShop.Designer.GUI.Components.WarningPanelStyle);
            this.warningPanel1.TabIndex = 13;
            this.warningPanel1.TextColor = System.Drawing.SystemColors.InfoText;
            this.warningPanel1.TextStyle = System.Drawing.FontStyle.Regular;
            this.warningPanel1.TopMargin = 7;
            // 
            // DeliveringParcelCodebookEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.warningPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Name = "DeliveringParcelCodebookEdit";
            this.Size = new System.Drawing.Size(585, 536);
            this.gpInfo.ResumeLayout(false);
            this.gpInfo.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tpReceiver.ResumeLayout(false);
            this.tpReceiver.PerformLayout();
            this.tpParcel.ResumeLayout(false);
            this.tpParcel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWeight)).EndInit();
            this.tpRemark.ResumeLayout(false);
            this.tpRemark.PerformLayout();
            this.tpServiceType.ResumeLayout(false);
            this.tpServiceType.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gpInfo;
        private System.Windows.Forms.Label lblParcelOrderNumber;
        private System.Windows.Forms.Label lblOrderNumberLabel;
        private Quaretix.InShop.Designer.GUI.Components.AVLabeledEdit leReturnedID2;
        private Quaretix.InShop.Designer.GUI.Components.AVLabeledEdit leReturnedID1;
        private Quaretix.InShop.Designer.GUI.Components.AVLabeledEdit leOrderDocumentNumber;
        private Quaretix.InShop.Designer.GUI.Components.AVLabeledEdit leParcelName;
        private Quaretix.InShop.Designer.GUI.Components.AVLabeledEdit leGuid;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpReceiver;
        private Quaretix.InShop.Designer.GUI.Components.AVLabeledEdit leReceiverName;
        private Quaretix.InShop.Designer.GUI.Components.AVLabeledEdit leReceiverFirm;
        private System.Windows.Forms.TabPage tpParcel;
        private Quaretix.InShop.Designer.GUI.Components.AVLabeledEdit leReceiverEmail;
        private Quaretix.InShop.Designer.GUI.Components.AVLabeledEdit leReceiverPhone;
        private Quaretix.InShop.Designer.GUI.Components.AVLabeledEdit leReceiverZipCode;
        private Quaretix.InShop.Designer.GUI.Components.AVLabeledEdit leReceiverCountry;
        private Quaretix.InShop.Designer.GUI.Components.AVLabeledEdit leReceiverCity;
        private Quaretix.InShop.Designer.GUI.Components.AVLabeledEdit leReceiverStreet;
        private Quaretix.InShop.Designer.GUI.Components.PKNumericUpDown numHeight;
        private Quaretix.InShop.Designer.GUI.Components.PKNumericUpDown numWidth;
        private Quaretix.InShop.Designer.GUI.Components.PKNumericUpDown numLength;
        private System.Windows.Forms.Label label2;
        private Quaretix.InShop.Designer.GUI.Components.PKNumericUpDown numWeight;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblWeight;
        private System.Windows.Forms.Label lblKg;
        private System.Windows.Forms.CheckBox chkCOD;
        private Quaretix.InShop.Designer.GUI.Components.CurrencyEdit ceCODPrice;
        private Quaretix.InShop.Designer.GUI.Components.CurrencyEdit cePrice;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblStatusLabel;
        private System.Windows.Forms.CheckBox chkOversized;
        private System.Windows.Forms.CheckBox chkFragile;
        private System.Windows.Forms.TabPage tpRemark;
        private System.Windows.Forms.TextBox tbRemark;
        private System.Windows.Forms.Panel panel1;
        private Quaretix.InShop.Designer.GUI.Components.WarningPanel warningPanel1;
        private System.Windows.Forms.TabPage tpServiceType;
        private System.Windows.Forms.ComboBox cbServiceType;
        private System.Windows.Forms.Label label4;
        private Quaretix.InShop.Designer.GUI.Components.AVLabeledEdit leVarSymbol;
        private System.Windows.Forms.CheckBox chkInsure;
    }
}
