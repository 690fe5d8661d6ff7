// Stand-in for the host's message dialog: shows the HTML message as plain text with the requested buttons and an optional check box.
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Quaretix.InShop.Designer.GUI.Dialogs
{
    using Quaretix.InShop.Designer.Modules;

    public static class StandardHTMLDialog
    {
        public static DialogResult Show(string caption, string html, MessageBoxButtons buttons)
        {
            return Show(caption, html, buttons, MessageBoxIcon.None);
        }

        public static DialogResult Show(string caption, string html, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            bool check = false;
            return Show(caption, html, buttons, icon, null, false, ref check);
        }

        public static DialogResult Show(string caption, string html, MessageBoxButtons buttons, MessageBoxIcon icon, object languageManager)
        {
            bool check = false;
            return Show(caption, html, buttons, icon, languageManager, false, ref check);
        }

        public static DialogResult Show(string caption, string html, MessageBoxButtons buttons, MessageBoxIcon icon, object languageManager,
            bool showCheck, ref bool checkValue)
        {
            using (Form f = new Form())
            {
                f.Text = caption;
                f.StartPosition = FormStartPosition.CenterScreen;
                f.FormBorderStyle = FormBorderStyle.FixedDialog;
                f.MinimizeBox = f.MaximizeBox = false;
                f.AutoSize = true;
                f.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                FlowLayoutPanel body = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(12) };
                string text = ToText(html);
                body.Controls.Add(new Label { Text = text, Size = TextRenderer.MeasureText(text, f.Font, new Size(600, 0), TextFormatFlags.WordBreak) + new Size(8, 8) });
                CheckBox cb = new CheckBox { Text = "Don't ask again", Checked = checkValue, AutoSize = true, Visible = showCheck };
                body.Controls.Add(cb);
                FlowLayoutPanel bar = new FlowLayoutPanel { AutoSize = true, WrapContents = false };
                foreach (DialogResult r in Results(buttons))
                {
                    Button b = new Button { Text = r.ToString(), DialogResult = r };
                    bar.Controls.Add(b);
                    if (f.AcceptButton == null) f.AcceptButton = b;
                    if (r == DialogResult.Cancel || r == DialogResult.No) f.CancelButton = b;
                }
                body.Controls.Add(bar);
                f.Controls.Add(body);
                DialogResult res = f.ShowDialog();
                if (showCheck) checkValue = cb.Checked;
                return res;
            }
        }

        private static DialogResult[] Results(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                default: return new[] { DialogResult.OK };
            }
        }

        /// <summary>The message's HTML as plain text: line breaks and paragraphs become new lines, other tags are dropped.</summary>
        public static string ToText(string html)
        {
            if (html == null) return string.Empty;
            string s = Regex.Replace(html, @"<\s*(br|/p|/div|/li|/tr)\s*/?>", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, "<[^>]*>", string.Empty);
            return System.Net.WebUtility.HtmlDecode(s).Trim();
        }
    }

    public static class InputQuery
    {
        public static bool QueryCount(string windowCaption, string thickCaption, string thinCaption, string inputLabel, int defaultValue,
            DesignerInfrastructure infrastructure, out int value)
        {
            double d;
            bool ok = QueryCount(windowCaption, thickCaption, thinCaption, inputLabel, (double)defaultValue, infrastructure, out d);
            value = (int)d;
            return ok;
        }

        public static bool QueryCount(string windowCaption, string thickCaption, string thinCaption, string inputLabel, double defaultValue,
            DesignerInfrastructure infrastructure, out double value)
        {
            value = defaultValue;
            using (Form f = new Form())
            {
                f.Text = windowCaption;
                f.StartPosition = FormStartPosition.CenterScreen;
                f.AutoSize = true;
                f.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                FlowLayoutPanel body = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(12) };
                body.Controls.Add(new Label { Text = thickCaption, AutoSize = true, Font = new Font(f.Font, FontStyle.Bold) });
                body.Controls.Add(new Label { Text = thinCaption, AutoSize = true });
                body.Controls.Add(new Label { Text = inputLabel, AutoSize = true });
                NumericUpDown n = new NumericUpDown { Minimum = 0, Maximum = 1000000, DecimalPlaces = defaultValue % 1 == 0 ? 0 : 2, Value = (decimal)defaultValue };
                body.Controls.Add(n);
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                body.Controls.Add(ok);
                f.AcceptButton = ok;
                f.Controls.Add(body);
                if (f.ShowDialog() != DialogResult.OK) return false;
                value = (double)n.Value;
                return true;
            }
        }
    }
}
