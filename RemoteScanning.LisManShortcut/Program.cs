/*
 * Entry point whose only work is starting the license manager.
 */
using RemoteScanning.Reader.Utils;

namespace RemoteScanning.LisManShortcut
{
    class Program
    {
        static void Main(string[] args)
        {
            // Command-line arguments are ignored and not passed on.
            LicenseHelper.StartLicenseManager();
        }
    }
}
