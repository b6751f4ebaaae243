namespace USE55.Common 
{
    using System;
    
    
    /// <summary>
    /// Represents a single comma delimited row item in a CSV file.
    /// </summary>
    public class CsvRow
    {
        
        /// <summary>
        /// The <see cref="CsvCell"/> collection.
        /// </summary>
        private CsvCellCollecton cells;
        
        /// <summary>
        /// The <see cref="CsvRow"/>'s index.
        /// </summary>
        private int index;
        
        /// <summary>
        /// Gets the <see cref="CsvCell"/> collection.
        /// </summary>
        /// <value>The <see cref="CsvCell"/> collection.</value>
        public CsvCellCollecton Cells
        {
            // Created in the constructor, so this is never null. Cells keep the order of the
            // delimited values.
            get { return this.cells; }
        }
        
        /// <summary>
        /// Gets or sets the <see cref="CsvRow"/>'s index.
        /// </summary>
        /// <value>The <see cref="CsvRow"/>'s index.</value>
        public int Index
        {
            // This is the row's position among the data rows and does not count the header line.
            get { return this.index; }
            set { this.index = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CsvRow"/> class.
        /// </summary>
        public CsvRow()
        {
            this.cells = new CsvCellCollecton();
        }
    }
}
