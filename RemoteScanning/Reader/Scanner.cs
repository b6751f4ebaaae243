/*
 * Describes a scanner by name and interface type, TWAIN or WIA, and converts between that pair and
 * a display string carrying the type suffix.
 */
using System;

namespace RemoteScanning.Reader
{
    public class Scanner
    {
        protected const string TwainNameText = "(TWAIN)";
        protected const string WiaNameText = "(WIA)";

        #region Properties

        public ScannerType Type { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// Appends a space and the suffix for the type, and returns null for any other type.
        /// </summary>
        public string Text
        {
            get
            {
                if (Type == ScannerType.Twain)
                    return Name + " " + TwainNameText;

                if (Type == ScannerType.Wia)
                    return Name + " " + WiaNameText;
                
                return null;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Reverses Text by matching the suffix without regard to case and dropping it together
        /// with the space before it; for example "Desk A (TWAIN)" gives Name "Desk A" and type
        /// Twain. Null or empty input, or a name with neither suffix, gives null.
        /// </summary>
        public static Scanner Create(string name)
        {
            if (String.IsNullOrEmpty(name))
                return null;
                        
            if (name.ToLower().EndsWith(TwainNameText.ToLower()))
                return new Scanner
                    {
                        Name = name.Substring(0, name.Length - TwainNameText.Length - 1),
                        Type = ScannerType.Twain
                    };


            if (name.ToLower().EndsWith(WiaNameText.ToLower()))
                return new Scanner
                {
                    Name = name.Substring(0, name.Length - WiaNameText.Length - 1),
                    Type = ScannerType.Wia
                };

            return null;

        }
        #endregion
    }
}
