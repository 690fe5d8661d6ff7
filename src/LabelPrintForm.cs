/*
 * Dialog that lets the user pick one of four positions on a page, drawn as a two-by-two grid of
 * panels inside pnlPage. Clicking panel N calls selectPosition(N), which moves the dark highlight
 * to that panel and stores N. SelectedPosition exposes the choice and can preset it. Position 1 is
 * preselected by both the field defaults and panel1's designer color.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Quaretix.InShop.Designer.Modules.Orders
{
  /// <summary>
  /// Dialog pro tisk stitku z objednavky
  /// </summary>
  public class LabelPrintForm : Form
  {
    #region member variables
    private Panel _selectedPanel = null;
    private int _selectedPosition = 1;
    #endregion

    #region constructor/destructor
    /// <summary>
    /// constructor
    /// </summary>
    public LabelPrintForm()
    {
      InitializeComponent();

      _selectedPanel = panel1;
    }
    #endregion

    #region public properties
    private Panel SelectedPanel
    {
      get { return _selectedPanel; }
      set 
      {
        // Reassigning the current panel does nothing; otherwise the old panel returns to the
        // normal color.
        if (_selectedPanel != value)
        {
          if (_selectedPanel != null)
            _selectedPanel.BackColor = SystemColors.Control;

          _selectedPanel = value;
          _selectedPanel.BackColor = SystemColors.ControlDark;
        }
      }
    }

    public int SelectedPosition
    {
      get { return _selectedPosition; }
      set { selectPosition(value); }
    }

    #endregion

    #region private methods

    private void selectPosition(int position)
    {
      // Searches only pnlPage's direct children by Name; ControlCollection.Find matches keys
      // case-insensitively, so "Panel1" finds panel1.
      Control[] foundControl = pnlPage.Controls.Find("Panel" + position, false);
      // A position with no matching panel, such as 0 or 5, changes nothing and SelectedPosition
      // keeps its old value.
      if (foundControl != null && foundControl.Length > 0)
      {
        Panel panel = foundControl[0] as Panel;
        if (panel != null)
        {
          SelectedPanel = panel;
          _selectedPosition = position;
        }
      }
    }
 
    #endregion
    #region public methods

    #endregion

    #region event handling

    private void btnOk_Click(object sender, EventArgs e)
    {

    }
    
    private void panel1_Click(object sender, EventArgs e)
    {
      selectPosition(1);
    }

    private void panel2_Click(object sender, EventArgs e)
    {
      selectPosition(2);
    }

    private void panel3_Paint(object sender, PaintEventArgs e)
    {

    }

    private void panel3_Click(object sender, EventArgs e)
    {
      selectPosition(3);
    }

    private void panel4_Click(object sender, EventArgs e)
    {
      selectPosition(4);
    }
    #endregion

    #region windows form designer integr.
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private Panel pnlPage;
    private Panel panel2;
    private Panel panel4;
    private Panel panel3;
    /// <summary>
    /// Grid layout: panel1 top-left, panel2 top-right, panel3 bottom-left, panel4 bottom-right.
    /// </summary>
    private Panel panel1;
    private Label lblSelectPosition;
    private Button btnOk;
    private Button btnCancel;
    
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
      this.pnlPage = new System.Windows.Forms.Panel();
      this.panel2 = new System.Windows.Forms.Panel();
      this.panel4 = new System.Windows.Forms.Panel();
      this.panel3 = new System.Windows.Forms.Panel();
      this.panel1 = new System.Windows.Forms.Panel();
      this.lblSelectPosition = new System.Windows.Forms.Label();
      this.btnOk = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.pnlPage.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlPage
      // 
      this.pnlPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlPage.Controls.Add(this.panel2);
      this.pnlPage.Controls.Add(this.panel4);
      this.pnlPage.Controls.Add(this.panel3);
      this.pnlPage.Controls.Add(this.panel1);
      this.pnlPage.Location = new System.Drawing.Point(37, 57);
      this.pnlPage.Name = "pnlPage";
      this.pnlPage.Size = new System.Drawing.Size(204, 247);
      this.pnlPage.TabIndex = 0;
      // 
      // panel2
      // 
      this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel2.Location = new System.Drawing.Point(107, 14);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(85, 103);
      this.panel2.TabIndex = 0;
      this.panel2.Click += new System.EventHandler(this.panel2_Click);
      // 
      // panel4
      // 
      this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel4.Location = new System.Drawing.Point(107, 127);
      this.panel4.Name = "panel4";
      this.panel4.Size = new System.Drawing.Size(85, 103);
      this.panel4.TabIndex = 0;
      this.panel4.Click += new System.EventHandler(this.panel4_Click);
      // 
      // panel3
      // 
      this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel3.Location = new System.Drawing.Point(12, 127);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(85, 103);
      this.panel3.TabIndex = 0;
      this.panel3.Click += new System.EventHandler(this.panel3_Click);
      this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.SystemColors.ControlDark;
      this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel1.Location = new System.Drawing.Point(12, 14);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(85, 103);
      this.panel1.TabIndex = 0;
      this.panel1.Click += new System.EventHandler(this.panel1_Click);
      // 
      // lblSelectPosition
      // 
      this.lblSelectPosition.AutoSize = true;
      this.lblSelectPosition.Location = new System.Drawing.Point(34, 27);
      this.lblSelectPosition.Name = "lblSelectPosition";
      this.lblSelectPosition.Size = new System.Drawing.Size(141, 13);
      this.lblSelectPosition.TabIndex = 1;
      this.lblSelectPosition.Text = "Vyberte umístění na stránce";
      // 
      // btnOk
      // 
      this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOk.Location = new System.Drawing.Point(327, 57);
      this.btnOk.Name = "btnOk";
      this.btnOk.Size = new System.Drawing.Size(75, 23);
      this.btnOk.TabIndex = 2;
      this.btnOk.Text = "OK";
      this.btnOk.UseVisualStyleBackColor = true;
      this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.Cursor = System.Windows.Forms.Cursors.No;
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(326, 93);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 3;
      this.btnCancel.Text = "Storno";
      this.btnCancel.UseVisualStyleBackColor = true;
      // 
      // LabelPrintForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(435, 326);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOk);
      this.Controls.Add(this.lblSelectPosition);
      this.Controls.Add(this.pnlPage);
      this.Name = "LabelPrintForm";
      this.Text = "Volba pozice štítku";
      this.pnlPage.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
