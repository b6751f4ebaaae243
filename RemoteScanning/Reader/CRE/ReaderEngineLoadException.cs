/*
 * Exceptions for engine loading and licensing. The wrapping constructor puts the inner message on
 * a second line and keeps the inner exception.
 */
using System;

namespace RemoteScanning.Reader.CRE
{
	public class ReaderEngineLoadException : Exception
	{
		public ReaderEngineLoadException(string message)
			: base(message)
		{
		}

		public ReaderEngineLoadException(Exception ex)
			: base(string.Format("Failed to load Content Reader Engine.{0}{1}", Environment.NewLine, ex.Message), ex)
		{
		}
	}

	public class ReaderEngineNotLicensedException : Exception
	{
	}
	public class ReaderEngineLicenseExpiredException : Exception
	{
	}
}
