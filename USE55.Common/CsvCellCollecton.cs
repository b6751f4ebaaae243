namespace USE55.Common 
{
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Represents a strongly typed collection of <see cref="CsvCell"/> objects.
    /// </summary>
    public class CsvCellCollecton : System.Collections.Generic.List<CsvCell>
    {
        
        /// <summary>
        /// Adds a new <see cref="CsvCell"/> to the collection.
        /// </summary>
        /// <returns>Returns a new <see cref="CsvCell"/> object.</returns>
        /// <remarks>This method creates a new <see cref="CsvCell"/> item and adds it to the collection.</remarks>
        public CsvCell Add()
        {
            // The new cell is empty. The caller sets its Value, Row and Column.
            CsvCell csvCell = new CsvCell();
            this.Add(csvCell);
            return csvCell;
        }
    }
}
