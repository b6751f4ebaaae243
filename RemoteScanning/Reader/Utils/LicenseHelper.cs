/*
 * Launches the engine's licensing tools from the folder chosen by ReaderConfig.
 */
using System.Diagnostics;
using System.IO;
using RemoteScanning.Reader.CRE;

namespace RemoteScanning.Reader.Utils
{
	public class LicenseHelper
	{
		public static void StartLicenseManager()
		{
			var process = new Process();
			// The license manager lives in Bin64 under the CRE folder and in Licensing otherwise.
			process.StartInfo.FileName = Path.Combine(ReaderConfig.GetEngineFolder(), ReaderConfig.Is64Bit ? "Bin64" : "Licensing", "LicenseManager.exe");
			process.Start();
		}

		public static void InstallLicensingService()
		{
			ChangeLicensingService(false);
		}

		public static void UninstallLicensingService()
		{
			ChangeLicensingService(true);
		}

		/// <summary>
		/// The service executable is always under Licensing. The call blocks until the installer
		/// process exits.
		/// </summary>
		private static void ChangeLicensingService(bool uninstall)
		{
			string licensingServicePath = Path.Combine(ReaderConfig.GetEngineFolder(), "Licensing", "LicensingService.exe");
			System.Console.WriteLine(licensingServicePath);
			var process = new Process {StartInfo = new ProcessStartInfo {FileName = licensingServicePath, Arguments = uninstall ? "/uninstall" : "/install"}};
			process.Start();
			process.WaitForExit();
		}
	}
}
