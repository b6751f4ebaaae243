// Stand-in for the recognition engine's licensing tools (LicenseManager.exe and
// LicensingService.exe), which cannot be had here. It grants nothing: it says what it is, prints
// its arguments, records the call in licensing.log beside itself, and exits with code 1.
using System;
using System.IO;

namespace LicensingStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            string name = Path.GetFileName(AppDomain.CurrentDomain.FriendlyName);
            string line = string.Format("{0}: stand-in for the recognition engine's licensing tools; arguments: [{1}]; no licence is available here.", name, string.Join(" ", args));
            Console.WriteLine(line);
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "licensing.log"), line + Environment.NewLine);
            return 1;
        }
    }
}
