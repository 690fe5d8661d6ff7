// Stand-in for the host's decorated panels, labels and buttons: plain WinForms controls with the look settings the designer files set.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Quaretix.InShop.Designer.GUI.Components
{
    public enum ImageAlign { TopLeft }

    public class AVGradientPanel : Panel
    {
        public ImageAlign BackgroundImageAlign { get; set; }
        public bool BackgroundImageEnabled { get; set; }
        public Color ColorGradientStart { get; set; }
        public Color ColorGradientEnd { get; set; }
        public bool DoubleBufferedEnabled { get; set; }
        public bool DrawGradient { get; set; }
        public bool DrawTopLine { get; set; }
        public bool DrawBottomLine { get; set; }
        public bool DrawLeftLine { get; set; }
        public bool DrawRightLine { get; set; }
        public Color FrameTopColor { get; set; }
        public Color FrameBottomColor { get; set; }
        public Color FrameLeftColor { get; set; }
        public Color FrameRightColor { get; set; }
        public float GradientAngle { get; set; }
        public StringAlignment HorizontalStringAlignment { get; set; }
        public StringAlignment VerticalStringAlignment { get; set; }
        public Image Image { get; set; }
        public int ImageXPos { get; set; }
        public int ImageYPos { get; set; }
        public Padding InnerMargin { get; set; }
        public bool Resizable { get; set; }
        public Padding TextMargin { get; set; }
        public bool ThemesEnabled { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Image != null) e.Graphics.DrawImage(Image, ImageXPos, ImageYPos);
            if (!string.IsNullOrEmpty(Text))
                TextRenderer.DrawText(e.Graphics, Text, Font, new Point(TextMargin.Left + (Image == null ? 0 : Image.Width + ImageXPos), TextMargin.Top), ForeColor);
        }
    }

    public class AVThinPanel : AVGradientPanel
    {
    }

    public class UnderlineLabel : Label
    {
        public Color GradientStartColor { get; set; }
        public Color GradientEndColor { get; set; }
        public int GradientHeight { get; set; }
        public int GradientLength { get; set; }
        public int LineStartLeft { get; set; }
        public int LineStartTop { get; set; }
    }

    public class PKHoverButton : Button
    {
        public Color SelectedColor { get; set; }
        public Color SelectedTextColor { get; set; }
        public bool ThemingDisabled { get; set; }
    }

    public class MKToolTip : ToolTip
    {
        public bool AdjustSize { get; set; }
        public Image Image { get; set; }
        public Color TitleColor { get; set; }
        public float TitleFontSize { get; set; }
    }

    public class ToolStripRadioButton : ToolStripButton
    {
        public int RadioButtonGroupId { get; set; }
        public Color CheckedColor1 { get; set; }
        public Color CheckedColor2 { get; set; }

        protected override void OnClick(System.EventArgs e)
        {
            if (Owner != null)
                foreach (ToolStripItem i in Owner.Items)
                {
                    ToolStripRadioButton r = i as ToolStripRadioButton;
                    if (r != null && r != this && r.RadioButtonGroupId == RadioButtonGroupId) r.Checked = false;
                }
            Checked = true;
            base.OnClick(e);
        }
    }

    /// <summary>A drop-down showing one control; closing can be blocked while the control works.</summary>
    public class PKPopup : ToolStripDropDown
    {
        private bool closeEnabled = true;

        public PKPopup(Control content)
        {
            Padding = Padding.Empty;
            // .NET's ToolStripControlHost shows a hidden control with its item; Mono's does not.
            content.Visible = true;
            // .NET's puts the control at its item's origin; Mono's centres it on the item while it is scaled between popups.
            ToolStripControlHost host = new ToolStripControlHost(content) { ControlAlign = ContentAlignment.TopLeft, Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = content.Size };
            GC.SuppressFinalize(host);
            Items.Add(host);
        }

        public bool Resizable { get; set; }
        /// <summary>Closed with Escape; a click outside keeps what was chosen.</summary>
        public bool Cancelled { get; private set; }

        /// <summary>Shows the popup under the control.</summary>
        public void Show(Control control)
        {
            Show(control, new Point(0, control.Height));
        }

        public void EnableClose() { closeEnabled = true; }
        public void DisableClose() { closeEnabled = false; }

        /// <summary>The content may have been scaled to the font since it was handed in.</summary>
        protected override void OnOpening(System.ComponentModel.CancelEventArgs e)
        {
            Items[0].Size = ((ToolStripControlHost)Items[0]).Control.Size;
            base.OnOpening(e);
        }

        protected override void OnClosing(ToolStripDropDownClosingEventArgs e)
        {
            if (!closeEnabled) e.Cancel = true;
            else Cancelled = e.CloseReason == ToolStripDropDownCloseReason.Keyboard;
            base.OnClosing(e);
        }
    }

    public class DataGridViewDisableButtonColumn : DataGridViewButtonColumn
    {
        public DataGridViewDisableButtonColumn()
        {
            CellTemplate = new DataGridViewDisableButtonCell();
        }
    }

    public class DataGridViewDisableButtonCell : DataGridViewButtonCell
    {
        public DataGridViewDisableButtonCell()
        {
            Enabled = true;
        }

        public bool Enabled { get; set; }

        public override object Clone()
        {
            DataGridViewDisableButtonCell c = (DataGridViewDisableButtonCell)base.Clone();
            c.Enabled = Enabled;
            return c;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState,
            object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            if (Enabled)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }
            using (Brush b = new SolidBrush(cellStyle.BackColor)) graphics.FillRectangle(b, cellBounds);
            ButtonRenderer.DrawButton(graphics, Rectangle.Inflate(cellBounds, -2, -2), System.Windows.Forms.VisualStyles.PushButtonState.Disabled);
            TextRenderer.DrawText(graphics, formattedValue as string, cellStyle.Font, cellBounds, SystemColors.GrayText);
        }
    }
}
