namespace USE55.Common 
{

    using System;
    
    
    /// <summary>
    /// Represents a column in a CSV file.
    /// </summary>
    public class CsvColumn
    {
        
        /// <summary>
        /// The <see cref="CsvColumn"/>'s header.
        /// </summary>
        private string header;
        
        /// <summary>
        /// The <see cref="CsvColumn"/>'s index in a <see cref="CsvRow"/>.
        /// </summary>
        private int index;

        /// <summary>
        /// Gets or sets the <see cref="CsvColumn"/>'s header.
        /// </summary>
        /// <value>The <see cref="CsvColumn"/>'s header.</value>
        public string Header
        {
            // Null when the file was loaded without a header line.
            get { return this.header; }
            set { this.header = value; }
        }

        
        /// <summary>
        /// Gets or sets the <see cref="CsvColumn"/>'s index.
        /// </summary>
        /// <value>The <see cref="CsvColumn"/>'s index.</value>
        public int Index
        {
            // A zero-based position that matches the cell's position in each row.
            get { return this.index; }
            set { this.index = value; }
        }
    }
}
