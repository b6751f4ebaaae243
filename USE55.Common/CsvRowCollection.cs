namespace USE55.Common 
{
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Represents a strongly typed collection of <see cref="CsvRow"/> objects.
    /// </summary>
    public class CsvRowCollection : System.Collections.Generic.List<CsvRow>
    {
        
        /// <summary>
        /// Adds a new <see cref="CsvRow"/> to the collection.
        /// </summary>
        /// <returns>Returns a new <see cref="CsvRow"/> object.</returns>
        /// <remarks>This method creates a new <see cref="CsvRow"/> item and adds it to the collection.</remarks>
        public CsvRow Add()
        {
            // The new row has index 0 and no cells until the caller fills it.
            CsvRow csvRow = new CsvRow();
            this.Add(csvRow);
            return csvRow;
        }
    }
}
