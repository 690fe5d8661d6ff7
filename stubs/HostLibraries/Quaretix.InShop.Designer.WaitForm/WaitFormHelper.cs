// Stand-in for the host's wait window: a small progress form shown while a long operation runs on the UI thread.
using System;
using System.Windows.Forms;

namespace Quaretix.InShop.Designer.WaitForm
{
    using Quaretix.InShop.Designer.Modules;

    public class WaitFormHelper : IDisposable
    {
        private readonly Form form = new Form();
        private readonly Label label = new Label();
        private readonly ProgressBar bar = new ProgressBar();

        public WaitFormHelper(DesignerInfrastructure infrastructure, bool canCancel)
        {
            form.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.ControlBox = false;
            form.Size = new System.Drawing.Size(360, 90);
            label.Dock = DockStyle.Top;
            bar.Dock = DockStyle.Bottom;
            form.Controls.Add(label);
            form.Controls.Add(bar);
        }

        public void SetInfoLabel(string text) { label.Text = text; Application.DoEvents(); }
        public void SetProgressBarMaxValue(int max) { bar.Maximum = max; }
        public void SetProgressBarValue(int value) { bar.Value = Math.Min(value, bar.Maximum); Application.DoEvents(); }
        public void Show() { form.Show(); Application.DoEvents(); }
        public void Dispose() { form.Dispose(); }
    }
}
