// Stand-in for the host's small codebook types: paint/sync arguments, paging mode, print contract, exception protocol.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Quaretix.InShop.BusinessLayer;

namespace Quaretix.InShop.Designer.Codebooks
{
    using Quaretix.InShop.Designer.Modules;

    public enum EnumPagingMode { Always }

    public class SyncStructure
    {
        public string SyncType;
        public bool SyncEnabled;
        public bool DownloadAll;
        public bool DownloadChanges;
        public bool UploadChanges;
        public bool UploadAll;
        public bool UploadSelected;
    }

    public class PaintCellBitmapEventArgs : EventArgs
    {
        public PaintCellBitmapEventArgs(DataGridViewCellPaintingEventArgs e)
        {
            GridViewCellPaintingEventArgs = e;
            ImageIndex = -1;
        }

        public DataGridViewCellPaintingEventArgs GridViewCellPaintingEventArgs { get; private set; }
        public ImageList ImageList { get; set; }
        public int ImageIndex { get; set; }
        public int ImageXPos { get; set; }
        public int ImageYPos { get; set; }
    }

    public class PaintCellStateBitmapEventArgs : EventArgs
    {
        /// <summary>Overlay drawn over the row's first column: 0 none, n the n-th image of OverlayImageList.</summary>
        public int State { get; set; }
    }

    public interface IPrint
    {
        bool SupportPrinting { get; }
        List<PrinterTemplate> GetPrintTemplates();
    }

    public class PrinterTemplate
    {
        public PrinterTemplate(string key, string name, object settings, string group, string groupDescription)
        {
            Key = key;
            Name = name;
        }

        public string Key { get; private set; }
        public string Name { get; private set; }
    }

    public class ProtocolSender
    {
        private static readonly ProtocolSender instance = new ProtocolSender();

        public static ProtocolSender Instance { get { return instance; } }

        public void LogException(Exception ex, DesignerInfrastructure infrastructure)
        {
            LogException(ex, infrastructure, null);
        }

        public void LogException(Exception ex, DesignerInfrastructure infrastructure, string info)
        {
            Console.Error.WriteLine("{0:s} {1}{2}", DateTime.Now, info == null ? "" : info + ": ", ex);
        }
    }
}
