/*
 * Loads one report definition from a folder. The template name comes from Template.csv, and the
 * exported barcode and text fields come from Fields.csv. Both files are read as
 * semicolon-delimited, quoted, with a header row. A missing file raises FileNotFoundException from
 * CsvFile.Load.
 */
using System.Collections.Generic;
using System.IO;

namespace USE55.Common
{

    public class FineCsvReport
	{
        private string folder;
        private string templateName;
        private List<FineCsvField> fields;
     

        public void Load(string folder)
        {
            this.folder = folder;
            DoLoad();
        }

        private void DoLoad()
        {
            string filePath = Path.Combine(folder, @"Template.csv");

            var csvFile = new CsvFile(";", "\"", true);

            csvFile.Load(filePath);
            // Because the header row is skipped, this is the first cell of the first data row. A
            // file with only a header makes Rows[0] throw.
            templateName = csvFile.Rows[0].Cells[0].Value;

            LoadFields();
        }

        private void LoadFields()
        {
            fields = new List<FineCsvField>();

            string filePath = Path.Combine(folder, @"Fields.csv");

            var csvFile = new CsvFile(";", "\"", true);

            csvFile.Load(filePath);

            foreach (var row in csvFile.Rows)
            {
                var csvField = new FineCsvField();
                //FT_BARCODE
                //FT_TEXT
                if (row.Cells[2].Value == "FT_BARCODE" || row.Cells[2].Value == "FT_TEXT")
                {
                    if (row.Cells[13].Value == "1")
                    {
                        csvField.Name = row.Cells[1].Value;
                        csvField.NameInDb = row.Cells[0].Value;
                        csvField.Exported = true;
                        fields.Add(csvField);
                    }

                }
            }
        }

        public string TemplateName
        {
            get { return templateName; }
        }

        public override string ToString()
        {
            return TemplateName;
        }

        public string Folder
        {
            get { return folder; }
        }

        public List<FineCsvField> Fields
        {
            get { return fields; }
        }
    }
}
