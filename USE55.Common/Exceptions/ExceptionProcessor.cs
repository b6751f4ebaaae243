using System;
using log4net;
using USE55.Common.MsgBoxes;

namespace USE55.Common.Exceptions
{
    /// <summary>
    /// Logs an exception with log4net and shows its message to the user.
    /// </summary>
    public static class ExceptionProcessor
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(ExceptionProcessor));

        public static void ProcessException(Exception exc)
        {
            Log.Error(exc.Message, exc);
            MsgBoxErr.Show(exc.Message);
        }
    }
}
