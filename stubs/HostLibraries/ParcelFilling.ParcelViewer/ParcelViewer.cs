// Stand-in for the packing library's 3-D parcel viewer: a plain list of the parcel's placed packets.
using System;
using System.Windows.Forms;
using ParcelFilling.ParcelInterfaces;

namespace ParcelFilling.ParcelViewer
{
    public class ParcelViewer : ListBox
    {
        private IParcel _parcel;

        public event EventHandler SelectionChanged;

        public bool PercentageVisible { get; set; }
        public bool ShowBackContainer { get; set; }
        public bool ShowCornerContainer { get; set; }
        public bool ShowMainRow { get; set; }
        public bool ShowSideContainer { get; set; }
        public bool ShowTopContainer { get; set; }
        public float Zoom { get; set; }
        public ParcelVisualizer.EnumViewType ViewType { get; set; }

        public ParcelViewer()
        {
            FormattingEnabled = true;
            Format += (s, e) =>
            {
                IPlacedPacket p = (IPlacedPacket)e.ListItem;
                e.Value = string.Format("{0}: {1}  {2} x {3} x {4} cm  at ({5}; {6}; {7})",
                    p.Id, p.Name, p.Length, p.Width, p.Height, p.Center.X, p.Center.Y, p.Center.Z);
            };
        }

        public IParcel Parcel
        {
            get { return _parcel; }
            set
            {
                _parcel = value;
                Items.Clear();
                if (value != null)
                    foreach (IPlacedPacket p in value.AllPackets)
                        Items.Add(p);
            }
        }

        public IPlacedPacket HighlightPacket
        {
            get { return SelectedItem as IPlacedPacket; }
            set { SelectedIndex = value == null ? -1 : Items.IndexOf(value); }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectionChanged?.Invoke(this, e);
        }
    }

    public class ParcelVisualizer
    {
        public enum EnumViewType
        {
            Perspective
        }
    }
}
