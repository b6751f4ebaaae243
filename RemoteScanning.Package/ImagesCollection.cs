/*
 * Keeps an ordered list of scanned images of one blank type as a tree node. Images are renumbered
 * from one, and the node is hidden while the list is empty.
 */
using Newtonsoft.Json;
using RemoteScanning.Common;
using System.Collections.Generic;

namespace RemoteScanning.Package
{
    public class ImagesCollection : TreeListNodeObject
    {
        public List<ScannedImage> Blanks { get; set; } = new List<ScannedImage>();

        public ImagesCollection()
        {
        }

        public ImagesCollection(BlankTypes blankType)
        {
            this.BlankType = blankType;
        }

        public BlankTypes BlankType { get; set; }

        /// <summary>
        /// Numbers the images 1, 2, 3 in list order. Call it after adding, removing or reordering
        /// images, because each image's ToString shows its Number.
        /// </summary>
        public void UpdateNumbers()
        {
            int number = 0;
            this.Blanks.ForEach(b => b.Number = ++number);
        }

        /// <summary>
        /// The setter goes to the base, which ignores it, so visibility always follows the image
        /// count.
        /// </summary>
        public override bool Visible
        {
            get
            {
                return Blanks.Count > 0;
            }
            set
            {
                base.Visible = value;
            }
        }

        /// <summary>
        /// Types other than the two answer types get an empty caption.
        /// </summary>
        public override string ToString()
        {
            if ( BlankType == BlankTypes.ОтветыБ1 )
            {
                return "Бланки ответов № 1";
            }
            else if ( BlankType == BlankTypes.ОтветыБ2 )
            {
                return "Бланки ответов № 2";
            }
            else
            {
                return "";
            }
        }

    }
}
