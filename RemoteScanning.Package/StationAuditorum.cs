/*
 * Describes one auditorium as a tree node. It has a numeric code, five image collections each
 * created with its own blank type, and an exported flag for each type. HasAnyBlanks and Exported
 * combine the collection counts with those flags, and ToString shows the code.
 */
using RemoteScanning.Common;

namespace RemoteScanning.Package
{
    public class StationAuditorum : TreeListNodeObject
    {
        public int Code { get; set; }

        /// <summary>
        /// Ауд ведется по плану
        /// </summary>
        public bool IsPlanning { get; set; }

        /// <summary>
        /// Число участников
        /// </summary>
        public int Participants { get; set; }

        /// <summary>
        /// Each flag is set on its own, apart from its collection's contents. Exported reads a flag
        /// only together with a nonempty count.
        /// </summary>
        public bool BlanksSobesExported { get; set; }
        public bool BlanksSochExported { get; set; }
        public bool BlanksRExported { get; set; }
        public bool BlanksN1Exported { get; set; }
        public bool BlanksN2Exported { get; set; }

        /// <summary>
        /// True as soon as any one of the five collections holds an image.
        /// </summary>
        public bool HasAnyBlanks
        {
            get
            {
                return BlanksSoch.Blanks.Count > 0 || BlanksSobes.Blanks.Count > 0 || BlanksR.Blanks.Count > 0
                    || BlanksN1.Blanks.Count > 0 || BlanksN2.Blanks.Count > 0;
            }
        }



        public override string ToString()
        {
            return this.Code.ToString();
        }

        public ImagesCollection BlanksSobes { get; set; } = new ImagesCollection(BlankTypes.Собеседование);
        public ImagesCollection BlanksSoch { get; set; } = new ImagesCollection(BlankTypes.Сочинение);
        public ImagesCollection BlanksR { get; set; } = new ImagesCollection(BlankTypes.Регистрация);
        public ImagesCollection BlanksN1 { get; set; } = new ImagesCollection(BlankTypes.ОтветыБ1);
        public ImagesCollection BlanksN2 { get; set; } = new ImagesCollection(BlankTypes.ОтветыБ2);


        public bool Exported
        {
            get
            {
                // An auditorium with no images at all is never counted as exported.
                if ( HasAnyBlanks == false )
                {
                    return false;
                }

                // Answer blanks need both N1 and N2 to be nonempty and exported. The same holds
                // for R paired with N2.
                if (BlanksN1.Blanks.Count > 0 && BlanksN1Exported && BlanksN2.Blanks.Count > 0 && BlanksN2Exported)
                {
                    return true;
                }
                if (BlanksR.Blanks.Count > 0 && BlanksRExported && BlanksN2.Blanks.Count > 0 && BlanksN2Exported)
                {
                    return true;
                }
                // Soch or Sobes is enough alone. For example, if Soch has images and its flag is
                // set, the result is true even when every other flag is false.
                if (BlanksSoch.Blanks.Count > 0 && BlanksSochExported)
                {
                    return true;
                }
                if (BlanksSobes.Blanks.Count > 0 && BlanksSobesExported)
                {
                    return true;
                }

                return false;
            }
        }
    }
}
