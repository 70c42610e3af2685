using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.DbSchemaGuard.Abstractions.Data.ChangeReport;

namespace Ixnoria.DbSchemaGuard.Abstractions.Data.ChangeReport.Concrete
{
    /// <summary>
    /// Represents changes to the columns of a database table compared to a current model.
    /// </summary>
    public class TableChangeReport : ITableChangeReport
    {
        private string tableName;
        private List<string>? addedColumns;
        private List<string>? removedColumns;
        private Dictionary<string, ColumnChangeReport>? columnChanges;
        private bool? isIxnoriaRelevant;

        /// <summary>
        /// Initializes a new instance of the <see cref="TableChangeReport"/> class.
        /// </summary>
        public TableChangeReport()
        {
            this.addedColumns = new();
            this.removedColumns = new();
            this.columnChanges = new();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TableChangeReport"/> class using the provided <see cref="ITableChangeReport"/>.
        /// </summary>
        /// <param name="report">The <see cref="ITableChangeReport"/> containing the table changes to persist.</param>
        /// <exception cref="ArgumentNullException"><paramref name="report"/> is <see langword="null"/>.</exception>
        public TableChangeReport(ITableChangeReport report)
        {
            // The collections are created before the null check, so the fields are already set if
            // the constructor throws.
            this.addedColumns = new();
            this.removedColumns = new();
            this.columnChanges = new();

            if (report == null)
                throw new ArgumentNullException("report");

            this.TableName = report.TableName;
            // The lists are copied with ToList, so later edits to this report never reach the
            // source report; a null source list stays null.
            this.AddedColumns = report.AddedColumns?.ToList();
            this.RemovedColumns = report.RemovedColumns?.ToList();
            // Each column change is wrapped in a new ColumnChangeReport, so the dictionary holds
            // this class's own copies rather than the source's instances.
            this.ColumnChanges = report.ColumnChanges?.ToDictionary(x => x.Key, x => new ColumnChangeReport(x.Value));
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
        /// Gets or sets the list of columns that were added.
        /// </summary>
        public List<string>? AddedColumns
        {
            get => this.addedColumns;
            set => this.addedColumns = value;
        }

        /// <summary>
        /// Gets or sets the list of columns that were removed.
        /// </summary>
        public List<string>? RemovedColumns
        {
            get => this.removedColumns;
            set => this.removedColumns = value;
        }

        /// <summary>
        /// Gets or sets a dictionary of columns that contain changes in their definition.
        /// </summary>
        public Dictionary<string, ColumnChangeReport>? ColumnChanges
        {
            get => this.columnChanges;
            set => this.columnChanges = value;
        }

        /// <summary>
        /// Gets or sets if the current table changes affects Ixnoria or not.
        /// </summary>
        public bool? IsIxnoriaRelevant
        {
            get => this.isIxnoriaRelevant;
            set => this.isIxnoriaRelevant = value;
        }

        /// <summary>
        /// The explicit interface members expose read-only views over the lists, so callers using
        /// the interface cannot add or remove columns.
        /// </summary>
        IReadOnlyCollection<string>? ITableChangeReport.AddedColumns => this.AddedColumns?.AsReadOnly();
        IReadOnlyCollection<string>? ITableChangeReport.RemovedColumns => this.RemovedColumns?.AsReadOnly();
        /// <summary>
        /// This builds a new dictionary on every read, so changes made to the returned dictionary
        /// are not written back to ColumnChanges.
        /// </summary>
        IReadOnlyDictionary<string, IColumnChangeReport>? ITableChangeReport.ColumnChanges => this.ColumnChanges?.ToDictionary(x => x.Key, x => x.Value as IColumnChangeReport);
    }
}
