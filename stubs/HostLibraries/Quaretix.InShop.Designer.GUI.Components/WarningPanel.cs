// Stand-in for the host's warning panel: a strip above the grid listing infos, warnings and errors, each with an optional action button.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Quaretix.InShop.Designer.GUI.Components
{
    public enum WarningPanelStyle { Info, Warning, StrongWarning, Error }
    public enum IconSize { Warning16 }
    public enum ArrowsLayout { Hidden }

    public class WarningButtonEventArgs : EventArgs
    {
        public WarningButtonEventArgs(string key) { Key = key; }
        public string Key { get; private set; }
    }

    public class WarningPanel : Panel
    {
        private class Message
        {
            public string Text, ButtonText, Key, Group;
            public WarningPanelStyle Style;
            public DateTime? Expires;
        }

        private readonly List<Message> messages = new List<Message>();
        private readonly Label label = new Label();
        private readonly Button button = new Button();
        private readonly Timer timer = new Timer();

        public WarningPanel()
        {
            Height = 32;
            Visible = false;
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleLeft;
            button.Dock = DockStyle.Right;
            button.AutoSize = true;
            button.Click += (s, e) => { if (ActionButtonClick != null && Current != null) ActionButtonClick(this, new WarningButtonEventArgs(Current.Key)); };
            Controls.Add(label);
            Controls.Add(button);
            timer.Interval = 1000;
            timer.Tick += (s, e) => { if (messages.RemoveAll(m => m.Expires.HasValue && m.Expires < DateTime.Now) > 0) UpdateView(); };
        }

        public event EventHandler<WarningButtonEventArgs> ActionButtonClick;

        public ArrowsLayout ArrowsLayout { get; set; }
        public bool AutoChange { get; set; }
        public bool AutoHide { get; set; }
        public bool CanClose { get; set; }
        public bool CloseLastEnabled { get; set; }
        public bool CounterVisible { get; set; }
        public Color BackgroundColorEnd { get; set; }
        public Color BackgroundColorStart { get; set; }
        public Color FrameColor { get; set; }
        public Color H1Color { get; set; }
        public Color TextColor { get; set; }
        public float H1Size { get; set; }
        public IconSize IconSize { get; set; }
        public Control Owner { get; set; }
        public int Period { get; set; }
        public int SelectedIndex { get; set; }
        public int TopMargin { get; set; }
        public bool SoundForAnnouncementEnabled { get; set; }
        public bool SoundForInfoEnabled { get; set; }
        public bool SoundForLightWarningEnabled { get; set; }
        public bool SoundForOfferEnabled { get; set; }
        public bool SoundsEnabled { get; set; }
        public WarningPanelStyle Style { get; set; }
        public FontStyle TextStyle { get; set; }

        private Message Current { get { return messages.Count == 0 ? null : messages[messages.Count - 1]; } }

        public void AddInfo(string text) { Add(WarningPanelStyle.Info, text, null, null, null, null); }
        public void AddWarning(string text) { Add(WarningPanelStyle.Warning, text, null, null, null, null); }
        public void AddStrongWarning(string text) { Add(WarningPanelStyle.StrongWarning, text, null, null, null, null); }
        public void AddError(string text) { Add(WarningPanelStyle.Error, text, null, null, null, null); }

        public void AddWarning(string text, string buttonText, string key, string group)
        {
            Add(WarningPanelStyle.Warning, text, buttonText, key, group, null);
        }

        public void AddError(string text, string buttonText, string key, string group)
        {
            Add(WarningPanelStyle.Error, text, buttonText, key, group, null);
        }

        public void AddTempInfo(string text, string buttonText, string key, string group, TimeSpan life)
        {
            Add(WarningPanelStyle.Info, text, buttonText, key, group, DateTime.Now + life);
        }

        public void ClearAll()
        {
            messages.Clear();
            UpdateView();
        }

        public void ClearAll(string group)
        {
            messages.RemoveAll(m => m.Group == group);
            UpdateView();
        }

        private void Add(WarningPanelStyle style, string text, string buttonText, string key, string group, DateTime? expires)
        {
            if (key != null) messages.RemoveAll(m => m.Key == key);
            messages.Add(new Message { Style = style, Text = text, ButtonText = buttonText, Key = key, Group = group, Expires = expires });
            UpdateView();
        }

        private void UpdateView()
        {
            Message m = Current;
            Visible = m != null;
            timer.Enabled = messages.Exists(x => x.Expires.HasValue);
            if (m == null) return;
            label.Text = (messages.Count > 1 ? "(" + messages.Count + ") " : "") + m.Text;
            BackColor = m.Style == WarningPanelStyle.Info ? Color.LightYellow : m.Style == WarningPanelStyle.Warning ? Color.Khaki : Color.LightSalmon;
            button.Text = m.ButtonText;
            button.Visible = !string.IsNullOrEmpty(m.ButtonText);
        }
    }
}
