namespace USE55.Common
{
    using System.IO;
    using System.Linq;
    using System.Text;


    /// <summary>
    /// The write half of <see cref="CsvFile"/>: it writes what Load reads.
    /// </summary>
    public partial class CsvFile
    {
        /// <summary>
        /// Performs the save operation: the header line (when the file has one), then one line per
        /// row, cells joined by the delimiter and wrapped in the quote, in Windows-1251.
        /// </summary>
        private void DoSave()
        {
            using (var writer = new StreamWriter(this.filePath, false, Encoding.GetEncoding(1251)))
            {
                if (this.hasHeader)
                {
                    writer.WriteLine(string.Join(this.delimiter, this.columns.Select(c => c.Header)));
                }

                foreach (CsvRow row in this.rows)
                {
                    writer.WriteLine(string.Join(this.delimiter, row.Cells.Select(c => this.quote + c.Value + this.quote)));
                }
            }
        }
    }
}
