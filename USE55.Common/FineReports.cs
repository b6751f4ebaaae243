/*
 * Builds one FineCsvReport for each immediate subdirectory of the given folder, as soon as it is
 * constructed. If any subdirectory lacks valid CSV files, the constructor throws.
 */
using System.Collections.Generic;
using System.IO;

namespace USE55.Common
{
    public class FineReports
    {
        private readonly string folder;
        private List<FineCsvReport> items;

        public FineReports(string folder)
        {
            this.folder = folder;
            items = new List<FineCsvReport>();
            Initialize();
        }

        private void Initialize()
        {
            foreach (string dir in Directory.GetDirectories(folder))
            {
                var report = new FineCsvReport();
                report.Load(Path.Combine(folder, Path.GetFileName(dir)));
                items.Add(report);
            }
        }

        public List<FineCsvReport> Items
        {
            get { return items; }
        }
    }

}
