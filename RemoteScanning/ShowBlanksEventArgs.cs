using System;
using RemoteScanning.Common;
using RemoteScanning.Package;

namespace RemoteScanning
{
    /// <summary>
    /// Asks the host to open the blanks of one auditorium of a station.
    /// </summary>
    public class ShowAuditoriumBlanksEventArgs : EventArgs
    {
        public ShowAuditoriumBlanksEventArgs(Exam exam, StationPackage package, int auditoriumCode)
        {
            Exam = exam;
            Package = package;
            AuditoriumCode = auditoriumCode;
        }

        public Exam Exam { get; private set; }
        public StationPackage Package { get; private set; }
        public int AuditoriumCode { get; private set; }
    }

    /// <summary>
    /// Asks the host to open the statements and acts of a station.
    /// </summary>
    public class ShowVdBlanksEventArgs : EventArgs
    {
        public ShowVdBlanksEventArgs(Exam exam, StationPackage package)
        {
            Exam = exam;
            Package = package;
        }

        public Exam Exam { get; private set; }
        public StationPackage Package { get; private set; }
    }
}
