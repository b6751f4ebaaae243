/*
 * Describes one exported field taken from a report's Fields.csv. ToString returns Name, so a list
 * of fields shows their display names.
 */
namespace USE55.Common
{

    public class FineCsvField
    {
        private string nameInDb;
        private string name;
        private string type;
        private bool exported;

        public string NameInDb { get {return nameInDb;} set { nameInDb = value; } }
        public string Name { get { return name; } set { name = value; } }
        public string Type { get { return type; } set { type = value; } }
        public bool Exported { get { return exported; } set { exported = value; } }

        public override string ToString()
        {
            return name;
        }
    }
}
