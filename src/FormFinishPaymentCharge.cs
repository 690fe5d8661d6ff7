/*
 * Recomputes the charge ceiling (_fullPrice) and refreshes the amount editor and label whenever
 * the caller assigns Order (and optionally SelPayMethod after it) or the checkbox is toggled. The
 * user picks one of two panels. showSelectedBox moves the highlight and records the choice in
 * _selectedPanel, while the click handlers enable or lock the amount editor. After the dialog
 * closes, the caller reads PriceToCharge and FinishedAdditionalPaymentsIncluded.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Quaretix.InShop.Designer.GUI.Components;
using Quaretix.InShop.BusinessLayer;

namespace Quaretix.InShop.Designer.Modules.Orders
{
  /// <summary>
  /// Twin of FormReturnPaymentCharge: chooses how much of a blocked (authorised) payment is
  /// charged. PriceToCharge is null when one payment is charged whole.
  /// </summary>
  public class FormFinishPaymentCharge : Form
  {
    #region member variables
    private BusinessLayer.Order _Order;
    private BusinessLayer.OrderPaymentMethod _selPaymentMethod;
    /// <summary>
    /// Starts as the whole-amount panel, matching the blue frame the designer gives it.
    /// </summary>
    private Panel _selectedPanel;

    /// <summary>
    /// Upper bound of the charge: one payment's amount, or for the whole order the main payment
    /// plus the additional payments still waiting to be finished (plus the finished ones when
    /// they are included).
    /// </summary>
    private double _fullPrice;
    #endregion

    #region constructor/destructor
    /// <summary>
    /// constructor
    /// </summary>
    public FormFinishPaymentCharge()
    {
      InitializeComponent();

      _selectedPanel = pnlOriginalPrice;
    }
    #endregion

    #region public properties
    public BusinessLayer.Order Order
    {
      set
      {
        _Order = value;
        // The checkbox appears only when the order has finished additional payments to add.
        cbFinishedIncluded.Visible = _Order.AdditionalPaymentsPaidAndFinishedSum > 0;
        // getFullPrice reads the checkbox state, so it must run after the checkbox is updated.
        _fullPrice = getFullPrice();
        setupForm();
      }
      get { return _Order; }
    }

    /// <summary>
    /// Assign Order first. Charges one payment only, so finished additional payments play no part.
    /// </summary>
    public BusinessLayer.OrderPaymentMethod SelPayMethod
    {
      set
      {
        _selPaymentMethod = value;
        cbFinishedIncluded.Visible = false;
        cbFinishedIncluded.Checked = false;
        _fullPrice = _selPaymentMethod.PaidAmount;
        setupForm();
      }
      get { return _selPaymentMethod; }
    }

    /// <summary>
    /// A custom amount above the full price is cut down to it. The whole amount of one payment is
    /// null (FinishPaymentCharge); the whole order is always a price.
    /// </summary>
    public double? PriceToCharge
    {
      get
      {
        // With a full price of 1000, an entered 1200 returns 1000 and an entered 300 returns 300.
        if (_selectedPanel == pnlAnotherPrice)
          return Math.Min(leAmount.Value, _fullPrice);
        if (_selPaymentMethod != null)
          return null;
        return _fullPrice;
      }
    }

    public bool FinishedAdditionalPaymentsIncluded
    {
      get { return cbFinishedIncluded.Checked; }
    }
    #endregion

    #region private methods
    private double getFullPrice()
    {
      // Requires the order to have a selected payment method.
      double fullPrice = _Order.SelectedPaymentMethod.PaidAmount;

      for (int ctrIndexer = 0; ctrIndexer < _Order.AdditionalPayments.Count; ctrIndexer++)
      {
        OrderPaymentMethod pm = _Order.AdditionalPayments[ctrIndexer];
        // Example: main payment 500, pending additional 200, refused additional 100, finished sum
        // 50 gives 700, or 750 with the checkbox checked.
        if (!pm.Refused && pm.IsPaymentAcceptedButNotFinished)
          fullPrice += pm.PaidAmount;
      }

      if (cbFinishedIncluded.Checked)
        fullPrice += _Order.AdditionalPaymentsPaidAndFinishedSum;

      return fullPrice;
    }

    private void setupForm()
    {
      // Overwrites any custom amount already typed with the new full price.
      leAmount.Value = _fullPrice;
      lblOriginalAmount.Text = _Order.Currency.FormatPrice(_fullPrice);
    }

    private void showSelectedBox(AVGradientPanel panel)
    {
      foreach (AVGradientPanel tPanel in new AVGradientPanel[] { pnlOriginalPrice, pnlAnotherPrice })
      {
        Color color = (tPanel == panel) ? Color.Blue : Color.Gray;
        // A new Font is built on each call to switch between bold and regular for the chosen and
        // the other panel.
        tPanel.Font = new Font(tPanel.Font, (tPanel == panel) ? FontStyle.Bold : FontStyle.Regular);
        tPanel.FrameLeftColor = color;
        tPanel.FrameTopColor = color;
        tPanel.FrameRightColor = color;
        tPanel.FrameBottomColor = color;
      }
      _selectedPanel = panel;
    }
    #endregion

    #region event handling
    private void pnlOriginalPrice_Click(object sender, EventArgs e)
    {
      showSelectedBox(pnlOriginalPrice);
      // The editor is reset and locked so it shows exactly what the whole-amount choice charges.
      leAmount.Value = _fullPrice;
      leAmount.Enabled = false;
    }

    private void pnlAnotherPrice_Click(object sender, EventArgs e)
    {
      showSelectedBox(pnlAnotherPrice);
      leAmount.Enabled = true;
      leAmount.Focus();
    }

    private void cbFinishedIncluded_CheckedChanged(object sender, EventArgs e)
    {
      // Runs even when the custom panel is selected, replacing the typed amount with the new full
      // price.
      _fullPrice = getFullPrice();
      setupForm();
    }
    #endregion

    #region windows form designer integr.
    private System.ComponentModel.IContainer components = null;
    private AVGradientPanel pnlOriginalPrice;
    private System.Windows.Forms.Label lblOriginalAmount;
    private AVGradientPanel pnlAnotherPrice;
    private LabeledCurrencyEdit leAmount;
    private System.Windows.Forms.CheckBox cbFinishedIncluded;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Button btnOk;
    private UnderlineLabel underlineLabel1;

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
      this.pnlOriginalPrice = new Quaretix.InShop.Designer.GUI.Components.AVGradientPanel();
      this.lblOriginalAmount = new System.Windows.Forms.Label();
      this.pnlAnotherPrice = new Quaretix.InShop.Designer.GUI.Components.AVGradientPanel();
      this.leAmount = new Quaretix.InShop.Designer.GUI.Components.LabeledCurrencyEdit();
      this.cbFinishedIncluded = new System.Windows.Forms.CheckBox();
      this.btnCancel = new System.Windows.Forms.Button();
      this.btnOk = new System.Windows.Forms.Button();
      this.underlineLabel1 = new Quaretix.InShop.Designer.GUI.Components.UnderlineLabel();
      this.pnlOriginalPrice.SuspendLayout();
      this.pnlAnotherPrice.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlOriginalPrice
      // 
      this.pnlOriginalPrice.Controls.Add(this.lblOriginalAmount);
      this.pnlOriginalPrice.FrameBottomColor = System.Drawing.Color.Blue;
      this.pnlOriginalPrice.FrameLeftColor = System.Drawing.Color.Blue;
      this.pnlOriginalPrice.FrameRightColor = System.Drawing.Color.Blue;
      this.pnlOriginalPrice.FrameTopColor = System.Drawing.Color.Blue;
      this.pnlOriginalPrice.Location = new System.Drawing.Point(50, 60);
      this.pnlOriginalPrice.Name = "pnlOriginalPrice";
      this.pnlOriginalPrice.Padding = new System.Windows.Forms.Padding(1);
      this.pnlOriginalPrice.Size = new System.Drawing.Size(155, 85);
      this.pnlOriginalPrice.TabIndex = 3;
      this.pnlOriginalPrice.Text = "Celou blokovanou částku:";
      this.pnlOriginalPrice.Click += new System.EventHandler(this.pnlOriginalPrice_Click);
      // 
      // lblOriginalAmount
      // 
      this.lblOriginalAmount.BackColor = System.Drawing.Color.Transparent;
      this.lblOriginalAmount.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.lblOriginalAmount.Name = "lblOriginalAmount";
      this.lblOriginalAmount.Size = new System.Drawing.Size(153, 22);
      this.lblOriginalAmount.TabIndex = 0;
      this.lblOriginalAmount.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // pnlAnotherPrice
      // 
      this.pnlAnotherPrice.Controls.Add(this.leAmount);
      this.pnlAnotherPrice.FrameBottomColor = System.Drawing.Color.Gray;
      this.pnlAnotherPrice.FrameLeftColor = System.Drawing.Color.Gray;
      this.pnlAnotherPrice.FrameRightColor = System.Drawing.Color.Gray;
      this.pnlAnotherPrice.FrameTopColor = System.Drawing.Color.Gray;
      this.pnlAnotherPrice.Location = new System.Drawing.Point(235, 60);
      this.pnlAnotherPrice.Name = "pnlAnotherPrice";
      this.pnlAnotherPrice.Padding = new System.Windows.Forms.Padding(1);
      this.pnlAnotherPrice.Size = new System.Drawing.Size(155, 85);
      this.pnlAnotherPrice.TabIndex = 4;
      this.pnlAnotherPrice.Text = "Jinou částku:";
      this.pnlAnotherPrice.Click += new System.EventHandler(this.pnlAnotherPrice_Click);
      // 
      // leAmount
      // 
      this.leAmount.Enabled = false;
      this.leAmount.Location = new System.Drawing.Point(40, 60);
      this.leAmount.MinusValueEnabled = false;
      this.leAmount.Name = "leAmount";
      this.leAmount.NumberFormat = "#,##0.00";
      this.leAmount.Size = new System.Drawing.Size(77, 20);
      this.leAmount.TabIndex = 0;
      this.leAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // cbFinishedIncluded
      // 
      this.cbFinishedIncluded.AutoSize = true;
      this.cbFinishedIncluded.Location = new System.Drawing.Point(50, 155);
      this.cbFinishedIncluded.Name = "cbFinishedIncluded";
      this.cbFinishedIncluded.TabIndex = 5;
      this.cbFinishedIncluded.Text = "Započítat již dokončené doplatky";
      this.cbFinishedIncluded.Visible = false;
      this.cbFinishedIncluded.CheckedChanged += new System.EventHandler(this.cbFinishedIncluded_CheckedChanged);
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(315, 190);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 7;
      this.btnCancel.Text = "Storno";
      // 
      // btnOk
      // 
      this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOk.Location = new System.Drawing.Point(166, 190);
      this.btnOk.Name = "btnOk";
      this.btnOk.Size = new System.Drawing.Size(143, 23);
      this.btnOk.TabIndex = 6;
      this.btnOk.Text = "Strhnout platbu";
      // 
      // underlineLabel1
      // 
      this.underlineLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.underlineLabel1.Location = new System.Drawing.Point(46, 32);
      this.underlineLabel1.Name = "underlineLabel1";
      this.underlineLabel1.Size = new System.Drawing.Size(200, 15);
      this.underlineLabel1.TabIndex = 8;
      this.underlineLabel1.Text = "Zvolte částku ke stržení:";
      // 
      // FormFinishPaymentCharge
      // 
      this.AcceptButton = this.btnOk;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(440, 226);
      this.Controls.Add(this.underlineLabel1);
      this.Controls.Add(this.cbFinishedIncluded);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOk);
      this.Controls.Add(this.pnlAnotherPrice);
      this.Controls.Add(this.pnlOriginalPrice);
      this.Name = "FormFinishPaymentCharge";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Dokončení platby za objednávku";
      this.pnlOriginalPrice.ResumeLayout(false);
      this.pnlAnotherPrice.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
