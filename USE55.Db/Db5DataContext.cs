/*
 * Opens a linq2db connection to a DB5 database, obtained through DbMan.Vc, and exposes its exam,
 * project, batch, blank, field and check tables as queryable properties.
 */
using LinqToDB;
using LinqToDB.Data;
using LinqToDB.Mapping;
using USE55.Db.DB5;

namespace USE55.Db
{
    /// <summary>
    /// DB5 common DB methods
    /// </summary>
    public class Db5DataContext : DataConnection
    {
        /// <summary>
        /// Lowercases the name to match the lowercase configuration key that DbMan.Vc registers
        /// before calling this constructor.
        /// </summary>
        internal Db5DataContext(string connectionString)
            : base(connectionString.ToLower())
        { }

        /// <summary>
        /// Each getter builds a new ITable over this connection; no query runs until it is
        /// enumerated.
        /// </summary>
        public ITable<Db5Exam> Exams { get { return this.GetTable<Db5Exam>(); } }
        public ITable<Db5ExamParams> ExamParams { get { return this.GetTable<Db5ExamParams>(); } }
        public ITable<Db5Project> Projects { get { return this.GetTable<Db5Project>(); } }
        public ITable<Db5Batch> Batches { get { return this.GetTable<Db5Batch>(); } }
        public ITable<Db5Blank> Blanks { get { return this.GetTable<Db5Blank>(); } }
        public ITable<Db5Field> Fields { get { return this.GetTable<Db5Field>(); } }
        public ITable<Db5ChangedField> ChangedFields { get { return this.GetTable<Db5ChangedField>(); } }
        public ITable<Db5BlankCheck> BlankChecks { get { return this.GetTable<Db5BlankCheck>(); } }
    }
}
