/*
 * Base for objects shown in a DevExpress tree list. The linked node is kept out of JSON, and
 * subclasses decide visibility.
 */
using DevExpress.XtraTreeList.Nodes;
using Newtonsoft.Json;
using System;

namespace RemoteScanning.Package
{
    public class TreeListNodeObject
    {

        [JsonIgnore]
        public TreeListNode Node { get; set; }

        public virtual bool Visible
        {
            get { return true; }
            set { }
        }

        public object[] Convert()
        {
            return new object[]
            {
                ""
            };
        }

        public void Update()
        {
            // Needs Node to be assigned first. The node's first column gets the object's ToString
            // text.
            Node.SetValue(Node.TreeList.Columns[0], ToString());
        }

    }
}
