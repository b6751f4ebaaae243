namespace USE55.Common
{

    using System;
    using System.IO;
    using System.Text;
    using System.Reflection;


    /// <summary>
    /// This class represents a comma delimited CSV file.
    /// </summary>
    public partial class CsvFile
    {
        /// <summary>
        /// The path of the CSV file.
        /// </summary>
        private string filePath;

        /// <summary>
        /// The collection of <see cref="CsvColumn"/> objects which the <see cref="CsvFile"/> contains.
        /// </summary>
        private CsvColumnCollection columns;

        /// <summary>
        /// The collection of <see cref="CsvRow"/> objects which the <see cref="CsvFile"/> contains.
        /// </summary>
        private CsvRowCollection rows;

        /// <summary>
        /// The <see cref="System.IO.StreamReader"/> used to read the CSV file.
        /// </summary>
        private StreamReader reader;

        /// <summary>
        /// The delimiter used by the <see cref="CsvFile"/>.
        /// Default value is ';'.
        /// </summary>
        private string delimiter = ";";

        /// <summary>
        /// Only the first character of a quote is stripped, and that happens only when the quote
        /// string is non-empty. Delimiters inside quotes still split the value.
        /// </summary>
        private string quote = "";

        /// <summary>
        /// Indicates whether the <see cref="CsvFile"/> has header.
        /// Default value is true.
        /// </summary>
        private bool hasHeader = true;


        /// <summary>
        /// Initializes a new instance of the <see cref="CsvFile"/> class.
        /// </summary>
        public CsvFile()
        {
            this.columns = new CsvColumnCollection();
            this.rows = new CsvRowCollection();
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="CsvFile"/> class.
        /// </summary>
        public CsvFile(string delimiter, string quote, bool hasHeader)
        {
            this.delimiter = delimiter;
            this.quote = quote;
            this.hasHeader = hasHeader;
            this.columns = new CsvColumnCollection();
            this.rows = new CsvRowCollection();
        }


        /// <summary>
        /// Loads the CSV file from the disk.
        /// </summary>
        /// <param name="filePath"></param>
        public void Load(string filePath)
        {
            if (!File.Exists(filePath)) { throw new FileNotFoundException("Файл " + filePath + " не найден."); }
            this.filePath = filePath;
            this.DoLoad();
        }


        /// <summary>
        /// Performs the load operation.
        /// </summary>
        private void DoLoad()
        {
            try
            {
                // Always reads as Windows-1251, whatever encoding the file has.
                this.reader = new StreamReader(this.filePath, Encoding.GetEncoding(1251));

                if(this.hasHeader)
                {
                    //read header
                    string headerString = this.reader.ReadLine();
                    // With a header, the first line becomes the columns and is not stored as a
                    // row, so the data rows start at index 0.
                    this.AddHeader(headerString);
                }

                //read rows
                int rowIndex = 0;
                while(!this.reader.EndOfStream)
                {
                    string rowString = this.reader.ReadLine();
                    // Without a header, the first line both defines the columns and is stored as
                    // row 0.
                    if(!this.hasHeader && rowIndex == 0)
                    {
                        //create columns
                        this.AddColumns(rowString);
                    }
                    this.AddRow(rowString, rowIndex);
                    rowIndex++;
                }

                this.reader.Close();
            }
            catch (Exception e)
            {
                // Wraps every read failure in TargetInvocationException, so callers see the
                // original error as InnerException. The reader is null when the file could not be
                // opened.
                this.reader?.Close();
                throw new TargetInvocationException(e);
            }
        }

        private void AddColumns(string line)
        {
            // Only the first character of the delimiter is used. An empty delimiter throws here.
            string[] values = line.Split(Convert.ToChar(this.delimiter));
            for (int i = 0; i < values.Length; i++)
            {
                this.columns.Add().Index = i;
            }
        }

        private void AddRow(string rowString, int rowIndex)
        {
            string[] values = rowString.Split(Convert.ToChar(this.delimiter));

            CsvRow row = this.rows.Add();
            row.Index = rowIndex;

            for (int i = 0; i < values.Length; i++)
            {
                CsvCell cell = row.Cells.Add();
                cell.Value = values[i];
                
                if (!string.IsNullOrEmpty(this.quote))
                {
                    if (cell.Value.StartsWith(this.quote))
                    {
                        // Removes one character. This assumes the quote is exactly one character
                        // long.
                        cell.Value = cell.Value.Substring(1, cell.Value.Length - 1);
                    }
                    if (cell.Value.EndsWith(this.quote))
                    {
                        cell.Value = cell.Value.Substring(0, cell.Value.Length - 1);
                    }
                }

                cell.Row = row;

                //set cell column
                if (i < this.Columns.Count)
                {
                    cell.Column = this.Columns[i];
                }
            }
        }

        private void AddHeader(string headerString)
        {
            string[] values = headerString.Split(Convert.ToChar(this.delimiter));

            for (int i = 0; i < values.Length; i++)
            {
                CsvColumn column = this.columns.Add();
                column.Header = values[i];
                column.Index = i;
            }
        }


        /// <summary>
        /// Saves the CSV file to the disk.
        /// </summary>
        /// <param name="filePath"></param>
        public void Save(string filePath)
        {
            // Only records the path here. The writing is done by DoSave.
            this.filePath = filePath;
            this.DoSave();
        }


        /// <summary>
        /// Gets or sets the <see cref="CsvFile"/>'s delimiter.
        /// </summary>
        /// <value>The <see cref="CsvFile"/>'s delimiter.</value>
        public string Delimiter
        {
            get { return this.delimiter; }
            set { this.delimiter = value; }
		}

        /// <summary>
        /// Gets or sets the <see cref="CsvFile"/>'s quote string.
        /// </summary>
        /// <value>The <see cref="CsvFile"/>'s quote string.</value>
        public string Quote
        {
            get { return this.quote; }
            set { this.quote = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the <see cref="CsvFile"/> has header.
        /// </summary>
        public bool HasHeader
        {
            get { return this.hasHeader; }
            set { this.hasHeader = value; }
        }



        /// <summary>
        /// Gets the <see cref="CsvFile"/>'s file path.
        /// </summary>
        public string FilePath
        {
            get { return this.filePath; }
        }

        /// <summary>
        /// Gets the <see cref="CsvColumn"/> collection.
        /// </summary>
        /// <value>The <see cref="CsvColumn"/> collection.</value>
        public CsvColumnCollection Columns
        {
            get { return this.columns; }
        }

        /// <summary>
        /// Gets the <see cref="CsvRow"/> collection.
        /// </summary>
        /// <value>The <see cref="CsvRow"/> collection.</value>
        public CsvRowCollection Rows
        {
            get { return this.rows; }
        }
    }
}
