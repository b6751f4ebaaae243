/*
 * Picks the engine folder under the application's base directory: the CRE folder when it exists,
 * otherwise the FRE folder.
 */
using System;
using System.IO;

namespace RemoteScanning.Reader.CRE
{
	class ReaderConfig
	{
		#region Fields

		private static string appDirectory;

		#endregion

		#region Common Configurations

		static ReaderConfig()
		{
			appDirectory = AppDomain.CurrentDomain.BaseDirectory;
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// True only when the CRE folder exists. It checks the disk on every read and does not look
		/// at the process's bitness.
		/// </summary>
		public static bool Is64Bit
		{
			get
			{
				if (Directory.Exists(X64Folder()))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		#endregion

		#region Public Methods

		public static string GetEngineFolder()
		{
			if (Is64Bit)
			{
				return X64Folder();
			}
			else
			{
				return X86Folder();
			}
		}

		private static string X64Folder()
		{
			return Path.Combine(appDirectory, "CRE");
		}

		private static string X86Folder()
		{
			return Path.Combine(appDirectory, "FRE");
		}

		public static string ProjectId
		{
			get
			{
				return "<PROJECT_ID>";
			}
		}
		public static string OpenLicensePath
		{
			get
			{
				return "";
			}
		}
		public static string OpenLicensePassword
		{
			get
			{
				return "";
			}
		}

		#endregion
	}
}
