namespace USE55.Common 
{
    /// <summary>
    /// Represents a single cell in the grid of a CSV file.
    /// </summary>
    public class CsvCell
    {
        /// <summary>
        /// The value of the <see cref="CsvCell"/>.
        /// </summary>
        private string value;

        /// <summary>
        /// The <see cref="CsvRow"/> which contains the cell.
        /// </summary>
        private CsvRow row;

        /// <summary>
        /// The <see cref="CsvColumn"/> which the <b>cell</b> belongs to.
        /// </summary>
        private CsvColumn column;

        /// <summary>
        /// Gets or sets the value of the <see cref="CsvCell"/>.
        /// </summary>
        /// <value>The value of the <see cref="CsvCell"/>.</value>
        public string Value
        {
            // This is the raw text between delimiters, with one leading and one trailing quote
            // removed when a quote is set.
            get { return this.value; }
            set { this.value = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="CsvRow"/> which contains the cell.
        /// </summary>
        /// <value>The <see cref="CsvRow"/> which contains the cell</value>
        public CsvRow Row
        {
            get { return this.row; }
            set { this.row = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="CsvColumn"/> which the <b>cell</b> belongs to.
        /// </summary>
        /// <value>The <see cref="CsvColumn"/> which the <b>cell</b> belongs to.</value>
        public CsvColumn Column
        {
            // Null when the row has more cells than the file has columns.
            get { return this.column; }
            set { this.column = value; }
        }
    }
}
