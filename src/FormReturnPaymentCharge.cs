/*
 * Dialog for choosing how much of an order's payment to return: the full paid sum, the overpayment
 * left after the merchant lowered the order price, or a custom amount capped at the paid sum.
 * Setting Order or SelPayMethod fills _fullPaidPrice and then calls setupForm, which fills the
 * labels, preselects a panel and lays out the panels. The three panels act as one radio group
 * through showSelectedBox, which records the choice in _selectedPanel, and PriceToReturn reads
 * that choice. SelPayMethod's setter calls setupForm, which reads _Order.Currency, so Order must
 * be set first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Quaretix.InShop.Designer.GUI.Components;
using Quaretix.InShop.BusinessLayer;

namespace Quaretix.InShop.Designer.Modules.Orders
{
  public class FormReturnPaymentCharge : Form
  {
    #region member variables
    private BusinessLayer.Order _Order;
    private BusinessLayer.OrderPaymentMethod _selPaymentMethod;
    /// <summary>
    /// Panel whose option PriceToReturn uses; it always holds one of the three price panels.
    /// </summary>
    private Panel _selectedPanel;

    /// <summary>
    /// Base amount for every option; whichever of Order or SelPayMethod was set last decides it.
    /// </summary>
    private double _fullPaidPrice;
    #endregion

    #region constructor/destructor
    /// <summary>
    /// constructor
    /// </summary>
    public FormReturnPaymentCharge()
    {
      InitializeComponent();

      // Full paid amount is the default choice until setupForm or a click selects another panel.
      _selectedPanel = pnlOriginalPrice;
    }
    #endregion

    #region public properties
    public BusinessLayer.Order Order
    {
      set
      {
        _Order = value;
        // A null order resets the base amount to zero and skips setupForm, so the controls keep
        // their previous contents.
        if (_Order != null)
          _fullPaidPrice = getFullPaidPrice();
        else
          _fullPaidPrice = 0.0;

        if (_Order != null)
          setupForm(false);
      }
      get { return _Order; }
    }

    public BusinessLayer.OrderPaymentMethod SelPayMethod
    {
      set
      {
        _selPaymentMethod = value;
        // Replaces any order-wide total with this single payment's amount.
        _fullPaidPrice = _selPaymentMethod.PaidAmount;
        
        // Passing true keeps the overpayment panel hidden, because that option only applies to the
        // whole order.
        setupForm(true);
      }
      get { return _selPaymentMethod; }
    }

    public double PriceToReturn
    {
      // Recomputed on each read from the current panel and editor value, so it reflects the user's
      // last change.
      get { return getPriceToReturn(); }
    }
    #endregion

    #region private methods
    private double getPriceToReturn()
    {
      // Custom amounts are capped at the base, e.g. base 1200 with 1500 entered returns 1200, and
      // 800 entered returns 800.
      if (_selectedPanel == pnlAnotherPrice)
      {
        // selected Another price
        if (leAmount.Value <= _fullPaidPrice)
          return leAmount.Value;
        else
          return _fullPaidPrice;
      }
      else if (_selectedPanel == pnlLowerPrice)
      {
        // Overpayment, e.g. paid 1200 with merchant price 1000 returns 200; setupForm only shows
        // this panel when the merchant price is lower, so the result is positive.
        return _fullPaidPrice - _Order.MerchantPriceAndPaymentWithVAT;
      }
      else
      {
        return _fullPaidPrice;
      }
    }

    private void setupForm(bool forOnePayment)
    {
      // Preloads the custom editor with the full amount.
      leAmount.Value = _fullPaidPrice;
      lblOriginalAmount.Text = _Order.Currency.FormatPrice(_fullPaidPrice);

      // Overpayment is offered only for a whole order that the merchant changed to a price below
      // what was paid.
      bool enabledLowerPrice = !forOnePayment && _Order.IsChangedByMerchant && _Order.MerchantPriceAndPaymentWithVAT < _fullPaidPrice;

      pnlLowerPrice.Visible = enabledLowerPrice;

      if (enabledLowerPrice)
      {
        lblLowerAmount.Text = _Order.Currency.FormatPrice(_fullPaidPrice - _Order.MerchantPriceAndPaymentWithVAT);
        // When offered, the overpayment option is preselected instead of the full amount.
        showSelectedBox(pnlLowerPrice, true);
      }
      else
        showSelectedBox(pnlOriginalPrice, true);

      // compute spaces
      int spaceBetweenControls = pnlLowerPrice.Left - pnlOriginalPrice.Right;
      int firstControlLeft = pnlOriginalPrice.Left;
      // Right margin is made equal to the first panel's left offset.
      int rightMarginOfFirstControl = firstControlLeft;
      // Half the difference between the outer and client widths is taken as one side's frame
      // thickness.
      int widthofBorder = (this.Width - ClientSize.Width) / 2;

      // compute positon of last control
      if (!enabledLowerPrice)        
      {
        // Moves the custom panel into the hidden panel's slot and shrinks the form, e.g. with
        // designer values the panel moves from left 417 to 235, its right edge becomes 390, and
        // the width becomes 390 + 50 plus both frames.
        pnlAnotherPrice.Left = pnlLowerPrice.Left;
        this.Width = pnlAnotherPrice.Right + rightMarginOfFirstControl + 2 * widthofBorder;
      }
      else
        pnlAnotherPrice.Left = pnlLowerPrice.Right + spaceBetweenControls;
    }

    private double getFullPaidPrice()
    {
      // Starts from the order's selected payment method.
      double fullPaidPrice = _Order.SelectedPaymentMethod.PaidAmount;

      for (int ctrIndexer=0; ctrIndexer < _Order.AdditionalPayments.Count; ctrIndexer++)
      {
        OrderPaymentMethod pm = _Order.AdditionalPayments[ctrIndexer];

        // Adds only additional payments that were not refused, were accepted, and are finished.
        if (!pm.Refused && 
            (pm.IsAccepted && !pm.IsPaymentAcceptedButNotFinished))
        {
          fullPaidPrice += _Order.AdditionalPayments[ctrIndexer].PaidAmount;
        }
      }

      return fullPaidPrice;
    }

    private string getText(string key)
    {
      if (InstanceInfo.Infrastructure != null)
        return InstanceInfo.Infrastructure.LanguageManager.GetString(this, key);
      else
        return key;
    }


    /// <summary>
    /// Selecting a panel calls this with false for the other two, which gives them gray frames and
    /// regular text; the selected panel gets blue frames and bold text. The false calls do not
    /// recurse further.
    /// </summary>
    private void showSelectedBox(AVGradientPanel panel, bool isSelected)
    {
      // colect all panels with filter types
      List<AVGradientPanel> panels = new List<AVGradientPanel>();
      panels.Add(pnlOriginalPrice);
      panels.Add(pnlLowerPrice);
      panels.Add(pnlAnotherPrice);

      Color selectedColor = Color.Gray;

      if (isSelected)
      {
        // unselect other panels
        foreach (AVGradientPanel tPanel in panels)
        {
          if (tPanel != panel)
            showSelectedBox(tPanel, false);
        }

        _selectedPanel = panel;
        selectedColor = Color.Blue;
        panel.Font = new Font(panel.Font, FontStyle.Bold);
      }
      else
      {
        panel.Font = new Font(panel.Font, FontStyle.Regular);
      }

      // set selected color
      panel.FrameLeftColor = selectedColor;
      panel.FrameTopColor = selectedColor;
      panel.FrameRightColor = selectedColor;
      panel.FrameBottomColor = selectedColor;
    }
    #endregion
    #region public methods

    #endregion

    #region event handling
    private void pnlOriginalPrice_Click(object sender, EventArgs e)
    {
      // Each click handler receives its own panel as sender.
      showSelectedBox(sender as AVGradientPanel, true);
      // Resets the editor to the full amount and locks it.
      leAmount.Value = _fullPaidPrice;
      leAmount.Enabled = false;
    }

    private void pnlLowerPrice_Click(object sender, EventArgs e)
    {
      showSelectedBox(sender as AVGradientPanel, true);
      // Only locks the editor; its value is ignored for this option.
      leAmount.Enabled = false;
    }

    private void pnlAnotherPrice_Click(object sender, EventArgs e)
    {
      showSelectedBox(sender as AVGradientPanel, true);
      // Unlocks the editor and focuses it so the amount can be typed.
      leAmount.Enabled = true;
      leAmount.Focus();
    }
    #endregion
    #region windows form designer integr.
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private AVGradientPanel pnlOriginalPrice;
    private System.Windows.Forms.Label lblOriginalAmount;
    private AVGradientPanel pnlAnotherPrice;
    private LabeledCurrencyEdit leAmount;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Button btnOk;
    private AVGradientPanel pnlLowerPrice;
    private System.Windows.Forms.Label lblLowerAmount;
    private UnderlineLabel underlineLabel1;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.pnlOriginalPrice = new Quaretix.InShop.Designer.GUI.Components.AVGradientPanel();
      this.lblOriginalAmount = new System.Windows.Forms.Label();
      this.pnlAnotherPrice = new Quaretix.InShop.Designer.GUI.Components.AVGradientPanel();
      this.leAmount = new Quaretix.InShop.Designer.GUI.Components.LabeledCurrencyEdit();
      this.btnCancel = new System.Windows.Forms.Button();
      this.btnOk = new System.Windows.Forms.Button();
      this.pnlLowerPrice = new Quaretix.InShop.Designer.GUI.Components.AVGradientPanel();
      this.lblLowerAmount = new System.Windows.Forms.Label();
      this.underlineLabel1 = new Quaretix.InShop.Designer.GUI.Components.UnderlineLabel();
      this.pnlOriginalPrice.SuspendLayout();
      this.pnlAnotherPrice.SuspendLayout();
      this.pnlLowerPrice.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlOriginalPrice
      // 
      this.pnlOriginalPrice.BackgroundImageAlign = Quaretix.InShop.Designer.GUI.Components.ImageAlign.TopLeft;
      this.pnlOriginalPrice.BackgroundImageEnabled = false;
      this.pnlOriginalPrice.ColorGradientEnd = System.Drawing.SystemColors.ControlLight;
      this.pnlOriginalPrice.ColorGradientStart = System.Drawing.SystemColors.ControlLightLight;
      this.pnlOriginalPrice.Controls.Add(this.lblOriginalAmount);
      this.pnlOriginalPrice.DoubleBufferedEnabled = true;
      this.pnlOriginalPrice.DrawBottomLine = true;
      this.pnlOriginalPrice.DrawGradient = true;
      this.pnlOriginalPrice.DrawLeftLine = true;
      this.pnlOriginalPrice.DrawRightLine = true;
      this.pnlOriginalPrice.DrawTopLine = true;
      this.pnlOriginalPrice.FrameBottomColor = System.Drawing.Color.Gray;
      this.pnlOriginalPrice.FrameLeftColor = System.Drawing.Color.Gray;
      this.pnlOriginalPrice.FrameRightColor = System.Drawing.Color.Gray;
      this.pnlOriginalPrice.FrameTopColor = System.Drawing.Color.Gray;
      this.pnlOriginalPrice.GradientAngle = 90F;
      this.pnlOriginalPrice.HorizontalStringAlignment = System.Drawing.StringAlignment.Center;
      this.pnlOriginalPrice.Image = null;
      this.pnlOriginalPrice.ImageXPos = 4;
      this.pnlOriginalPrice.ImageYPos = 3;
      this.pnlOriginalPrice.InnerMargin = new System.Windows.Forms.Padding(0);
      this.pnlOriginalPrice.Location = new System.Drawing.Point(50, 60);
      this.pnlOriginalPrice.Name = "pnlOriginalPrice";
      this.pnlOriginalPrice.Padding = new System.Windows.Forms.Padding(1);
      this.pnlOriginalPrice.Resizable = false;
      this.pnlOriginalPrice.Size = new System.Drawing.Size(155, 85);
      this.pnlOriginalPrice.TabIndex = 3;
      this.pnlOriginalPrice.Text = "Celou zaplacenou částku:";
      this.pnlOriginalPrice.TextMargin = new System.Windows.Forms.Padding(0);
      this.pnlOriginalPrice.ThemesEnabled = true;
      this.pnlOriginalPrice.VerticalStringAlignment = System.Drawing.StringAlignment.Center;
      this.pnlOriginalPrice.Click += new System.EventHandler(this.pnlOriginalPrice_Click);
      // 
      // lblOriginalAmount
      // 
      this.lblOriginalAmount.BackColor = System.Drawing.Color.Transparent;
      this.lblOriginalAmount.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.lblOriginalAmount.Location = new System.Drawing.Point(1, 62);
      this.lblOriginalAmount.Margin = new System.Windows.Forms.Padding(0);
      this.lblOriginalAmount.Name = "lblOriginalAmount";
      this.lblOriginalAmount.Padding = new System.Windows.Forms.Padding(1);
      this.lblOriginalAmount.Size = new System.Drawing.Size(153, 22);
      this.lblOriginalAmount.TabIndex = 0;
      this.lblOriginalAmount.Text = "1000,- Kč";
      this.lblOriginalAmount.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // pnlAnotherPrice
      // 
      this.pnlAnotherPrice.BackgroundImageAlign = Quaretix.InShop.Designer.GUI.Components.ImageAlign.TopLeft;
      this.pnlAnotherPrice.BackgroundImageEnabled = false;
      this.pnlAnotherPrice.ColorGradientEnd = System.Drawing.SystemColors.ControlLight;
      this.pnlAnotherPrice.ColorGradientStart = System.Drawing.SystemColors.ControlLightLight;
      this.pnlAnotherPrice.Controls.Add(this.leAmount);
      this.pnlAnotherPrice.DoubleBufferedEnabled = true;
      this.pnlAnotherPrice.DrawBottomLine = true;
      this.pnlAnotherPrice.DrawGradient = true;
      this.pnlAnotherPrice.DrawLeftLine = true;
      this.pnlAnotherPrice.DrawRightLine = true;
      this.pnlAnotherPrice.DrawTopLine = true;
      this.pnlAnotherPrice.FrameBottomColor = System.Drawing.Color.Gray;
      this.pnlAnotherPrice.FrameLeftColor = System.Drawing.Color.Gray;
      this.pnlAnotherPrice.FrameRightColor = System.Drawing.Color.Gray;
      this.pnlAnotherPrice.FrameTopColor = System.Drawing.Color.Gray;
      this.pnlAnotherPrice.GradientAngle = 90F;
      this.pnlAnotherPrice.HorizontalStringAlignment = System.Drawing.StringAlignment.Center;
      this.pnlAnotherPrice.Image = null;
      this.pnlAnotherPrice.ImageXPos = 4;
      this.pnlAnotherPrice.ImageYPos = 3;
      this.pnlAnotherPrice.InnerMargin = new System.Windows.Forms.Padding(0);
      this.pnlAnotherPrice.Location = new System.Drawing.Point(417, 60);
      this.pnlAnotherPrice.Name = "pnlAnotherPrice";
      this.pnlAnotherPrice.Padding = new System.Windows.Forms.Padding(1);
      this.pnlAnotherPrice.Resizable = false;
      this.pnlAnotherPrice.Size = new System.Drawing.Size(155, 85);
      this.pnlAnotherPrice.TabIndex = 4;
      this.pnlAnotherPrice.Text = "Jinou částku:";
      this.pnlAnotherPrice.TextMargin = new System.Windows.Forms.Padding(0);
      this.pnlAnotherPrice.ThemesEnabled = true;
      this.pnlAnotherPrice.VerticalStringAlignment = System.Drawing.StringAlignment.Center;
      this.pnlAnotherPrice.Click += new System.EventHandler(this.pnlAnotherPrice_Click);
      // 
      // leAmount
      // 
      this.leAmount.AutoUpdateInterval = 1500;
      this.leAmount.AutoUpdateValue = true;
      this.leAmount.CurrencyFormat = "{0} Kč";
      this.leAmount.Enabled = false;
      this.leAmount.ForeColor = System.Drawing.SystemColors.ControlText;
      this.leAmount.IgnoreDecimalSeparator = false;
      this.leAmount.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.leAmount.LabelPosition = Quaretix.InShop.Designer.GUI.Components.LabelPosition.Left;
      this.leAmount.LabelSpacing = 8;
      this.leAmount.LabelText = "";
      this.leAmount.Location = new System.Drawing.Point(40, 60);
      this.leAmount.MaxLength = 20;
      this.leAmount.MinusValueEnabled = false;
      this.leAmount.Name = "leAmount";
      this.leAmount.NullString = "(nezadáno)";
      this.leAmount.NumberFormat = "#,##0.00";
      this.leAmount.Size = new System.Drawing.Size(77, 20);
      this.leAmount.TabIndex = 0;
      this.leAmount.Text = "100 Kč";
      this.leAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.leAmount.TruncateNumberFormat = "#,##0.";
      this.leAmount.Value = 100D;
      // 
      // btnCancel
      // 
      this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(500, 179);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 5;
      this.btnCancel.Text = "Storno";
      this.btnCancel.UseVisualStyleBackColor = true;
      // 
      // btnOk
      // 
      this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOk.Location = new System.Drawing.Point(331, 179);
      this.btnOk.Name = "btnOk";
      this.btnOk.Size = new System.Drawing.Size(143, 23);
      this.btnOk.TabIndex = 6;
      this.btnOk.Text = "Vrátit zákazníkovi";
      this.btnOk.UseVisualStyleBackColor = true;
      // 
      // pnlLowerPrice
      // 
      this.pnlLowerPrice.BackgroundImageAlign = Quaretix.InShop.Designer.GUI.Components.ImageAlign.TopLeft;
      this.pnlLowerPrice.BackgroundImageEnabled = false;
      this.pnlLowerPrice.ColorGradientEnd = System.Drawing.SystemColors.ControlLight;
      this.pnlLowerPrice.ColorGradientStart = System.Drawing.SystemColors.ControlLightLight;
      this.pnlLowerPrice.Controls.Add(this.lblLowerAmount);
      this.pnlLowerPrice.DoubleBufferedEnabled = true;
      this.pnlLowerPrice.DrawBottomLine = true;
      this.pnlLowerPrice.DrawGradient = true;
      this.pnlLowerPrice.DrawLeftLine = true;
      this.pnlLowerPrice.DrawRightLine = true;
      this.pnlLowerPrice.DrawTopLine = true;
      this.pnlLowerPrice.FrameBottomColor = System.Drawing.Color.Gray;
      this.pnlLowerPrice.FrameLeftColor = System.Drawing.Color.Gray;
      this.pnlLowerPrice.FrameRightColor = System.Drawing.Color.Gray;
      this.pnlLowerPrice.FrameTopColor = System.Drawing.Color.Gray;
      this.pnlLowerPrice.GradientAngle = 90F;
      this.pnlLowerPrice.HorizontalStringAlignment = System.Drawing.StringAlignment.Center;
      this.pnlLowerPrice.Image = null;
      this.pnlLowerPrice.ImageXPos = 4;
      this.pnlLowerPrice.ImageYPos = 3;
      this.pnlLowerPrice.InnerMargin = new System.Windows.Forms.Padding(0);
      this.pnlLowerPrice.Location = new System.Drawing.Point(235, 60);
      this.pnlLowerPrice.Name = "pnlLowerPrice";
      this.pnlLowerPrice.Padding = new System.Windows.Forms.Padding(1);
      this.pnlLowerPrice.Resizable = false;
      this.pnlLowerPrice.Size = new System.Drawing.Size(155, 85);
      this.pnlLowerPrice.TabIndex = 7;
      this.pnlLowerPrice.Text = "Přeplatek:";
      this.pnlLowerPrice.TextMargin = new System.Windows.Forms.Padding(0);
      this.pnlLowerPrice.ThemesEnabled = true;
      this.pnlLowerPrice.VerticalStringAlignment = System.Drawing.StringAlignment.Center;
      this.pnlLowerPrice.Visible = false;
      this.pnlLowerPrice.Click += new System.EventHandler(this.pnlLowerPrice_Click);
      // 
      // lblLowerAmount
      // 
      this.lblLowerAmount.BackColor = System.Drawing.Color.Transparent;
      this.lblLowerAmount.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.lblLowerAmount.Location = new System.Drawing.Point(1, 62);
      this.lblLowerAmount.Margin = new System.Windows.Forms.Padding(0);
      this.lblLowerAmount.Name = "lblLowerAmount";
      this.lblLowerAmount.Padding = new System.Windows.Forms.Padding(1);
      this.lblLowerAmount.Size = new System.Drawing.Size(153, 22);
      this.lblLowerAmount.TabIndex = 1;
      this.lblLowerAmount.Text = "1000,- Kč";
      this.lblLowerAmount.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // underlineLabel1
      // 
      this.underlineLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.underlineLabel1.GradientEndColor = System.Drawing.Color.White;
      this.underlineLabel1.GradientHeight = 1;
      this.underlineLabel1.GradientLength = 80;
      this.underlineLabel1.GradientStartColor = System.Drawing.Color.Blue;
      this.underlineLabel1.LineStartLeft = 0;
      this.underlineLabel1.LineStartTop = 14;
      this.underlineLabel1.Location = new System.Drawing.Point(46, 32);
      this.underlineLabel1.Name = "underlineLabel1";
      this.underlineLabel1.Size = new System.Drawing.Size(200, 15);
      this.underlineLabel1.TabIndex = 8;
      this.underlineLabel1.Text = "Zvolte částku k vrácení:";
      // 
      // FormReturnPaymentCharge
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(620, 226);
      this.Controls.Add(this.underlineLabel1);
      this.Controls.Add(this.pnlLowerPrice);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOk);
      this.Controls.Add(this.pnlAnotherPrice);
      this.Controls.Add(this.pnlOriginalPrice);
      this.Name = "FormReturnPaymentCharge";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Vrácení platby za objednávku";
      this.pnlOriginalPrice.ResumeLayout(false);
      this.pnlAnotherPrice.ResumeLayout(false);
      this.pnlAnotherPrice.PerformLayout();
      this.pnlLowerPrice.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
  }
}
