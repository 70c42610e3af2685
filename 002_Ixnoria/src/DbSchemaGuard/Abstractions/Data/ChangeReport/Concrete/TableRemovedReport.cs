using System;

namespace Ixnoria.DbSchemaGuard.Abstractions.Data.ChangeReport.Concrete
{
    /// <summary>
    /// Represents details about a removed table.
    /// </summary>
    public class TableRemovedReport : ITableRemovedReport
    {
        private string tableName;
        private bool? isIxnoriaRelevant;

        /// <summary>
        /// Initializes a new instance of the <see cref="TableRemovedReport"/> class.
        /// </summary>
        public TableRemovedReport()
        {
            // A new removed-table report counts as not relevant until the flag is set, whereas
            // TableChangeReport leaves it null.
            this.isIxnoriaRelevant = false;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TableRemovedReport"/> class using the provided <see cref="ITableRemovedReport"/>.
        /// </summary>
        /// <param name="report">The <see cref="ITableRemovedReport"/> containing the details of the removed table.</param>
        /// <exception cref="ArgumentNullException"><paramref name="report"/> is <see langword="null"/>.</exception>
        public TableRemovedReport(ITableRemovedReport report)
        {
            // The flag defaults to false, but the next lines copy the source's value, which may be
            // null.
            this.isIxnoriaRelevant = false;

            if (report == null)
                throw new ArgumentNullException("report");

            this.TableName = report.TableName;
            this.IsIxnoriaRelevant = report.IsIxnoriaRelevant;
        }

        /// <summary>
        /// Gets or sets the name of the table.
        /// </summary>
        public string TableName
        {
            get => this.tableName;
            set => this.tableName = value;
        }

        /// <summary>
        /// Gets or sets if the current table changes affects Ixnoria or not.
        /// </summary>
        public bool? IsIxnoriaRelevant
        {
            get => this.isIxnoriaRelevant;
            set => this.isIxnoriaRelevant = value;
        }
    }
}
