/*
 * Exposes the splash bitmaps stored in the assembly resources under public names, some of which
 * differ from the resource names. Callers can get a bitmap without reaching the internal resource
 * class.
 */
using System.Drawing;

namespace USE55.Common
{
    public static class SplashImages
    {
        public static Bitmap NetworkReportManagerWS { get { return Properties.Resources.Network_ReportManager; } }
        public static Bitmap NetworkInputPackageWS { get { return Properties.Resources.Network_StPriemky; } }
        public static Bitmap Network { get { return Properties.Resources.Network; } }
        public static Bitmap ListenStation { get { return Properties.Resources.Network_ListenStation; } }
        public static Bitmap UprUstEkzam { get { return Properties.Resources.Network_UprUstEkzam; } }
        public static Bitmap RemoteScan { get { return Properties.Resources.Network_RemoteScan; } }
        public static Bitmap WebExport { get { return Properties.Resources.Network_WebExport; } }
    }
}
