namespace USE55.Common 
{
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Represents a strongly typed collection of <see cref="CsvColumn"/> objects.
    /// </summary>
    public class CsvColumnCollection : System.Collections.Generic.List<CsvColumn>
    {
        
        /// <summary>
        /// Adds a new <see cref="CsvColumn"/> to the collection.
        /// </summary>
        /// <returns>Returns a new <see cref="CsvColumn"/> object.</returns>
        /// <remarks>This method creates a new <see cref="CsvColumn"/> item and adds it to the collection.</remarks>
        public CsvColumn Add()
        {
            // The new column has no header and index 0 until the caller sets them.
            CsvColumn csvColumn = new CsvColumn();
            this.Add(csvColumn);
            return csvColumn;
        }
    }
}
