/*
 * Records how a new database schema differs from an old one: the names of added tables, plus
 * per-name reports for removed and changed tables. The copy constructor deep-copies any
 * ISchemaChangeReport into the concrete types. Explicit interface members expose the same data
 * either read-only or as freshly built dictionaries. ChangesExist and IxnoriaRelevantChangesExist
 * reduce the report to yes/no answers about whether anything, or anything relevant, moved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.DbSchemaGuard.Abstractions.Data.Schema;
using Ixnoria.DbSchemaGuard.Abstractions.Data.Schema.Concrete;

namespace Ixnoria.DbSchemaGuard.Abstractions.Data.ChangeReport.Concrete
{
    public class SchemaChangeReport
        : ISchemaChangeReport
    {
        private DatabaseSchema _oldSchema;
        private DatabaseSchema _newSchema;
        private List<string> _addedTables;
        private Dictionary<string, TableRemovedReport> _removedTables;
        private Dictionary<string, TableChangeReport> _tableChanges;

        public SchemaChangeReport()
        {
            _addedTables = new List<string>();
            _removedTables = new Dictionary<string, TableRemovedReport>();
            _tableChanges = new Dictionary<string, TableChangeReport>();
        }

        /// <summary>
        /// The empty collections are created first, but the assignments below overwrite them. A
        /// null collection on the source therefore leaves the matching property null, not empty.
        /// </summary>
        public SchemaChangeReport(ISchemaChangeReport report)
        {
            _addedTables = new List<string>();
            _removedTables = new Dictionary<string, TableRemovedReport>();
            _tableChanges = new Dictionary<string, TableChangeReport>();
            if (report == null)
            {
                throw new ArgumentNullException(nameof(report));
            }

            // Schemas are copied through DatabaseSchema's copy constructor, which also sorts their
            // tables by name.
            OldSchema = report.OldSchema == null ? null : new DatabaseSchema(report.OldSchema);
            NewSchema = report.NewSchema == null ? null : new DatabaseSchema(report.NewSchema);
            // ToList gives this report its own list, so later edits to the source list do not show
            // up here.
            AddedTables = report.AddedTables?.ToList();
            // Each entry is wrapped in a new concrete report under the same table-name key.
            RemovedTables = report.RemovedTables?.ToDictionary(x => x.Key, x => new TableRemovedReport(x.Value));
            TableChanges = report.TableChanges?.ToDictionary(x => x.Key, x => new TableChangeReport(x.Value));
        }

        public DatabaseSchema OldSchema
        {
            get { return _oldSchema; }
            set { _oldSchema = value; }
        }

        public DatabaseSchema NewSchema
        {
            get { return _newSchema; }
            set { _newSchema = value; }
        }

        public List<string> AddedTables
        {
            get { return _addedTables; }
            set { _addedTables = value; }
        }

        public Dictionary<string, TableRemovedReport> RemovedTables
        {
            get { return _removedTables; }
            set { _removedTables = value; }
        }

        public Dictionary<string, TableChangeReport> TableChanges
        {
            get { return _tableChanges; }
            set { _tableChanges = value; }
        }

        #region Interface implementation

        IDatabaseSchema ISchemaChangeReport.OldSchema => OldSchema;

        IDatabaseSchema ISchemaChangeReport.NewSchema => NewSchema;

        /// <summary>
        /// AsReadOnly wraps the live list, so tables added later through AddedTables are visible to
        /// interface callers.
        /// </summary>
        IReadOnlyCollection<string> ISchemaChangeReport.AddedTables => AddedTables?.AsReadOnly();

        IReadOnlyDictionary<string, ITableRemovedReport> ISchemaChangeReport.RemovedTables
        {
            get
            {
                Dictionary<string, TableRemovedReport> removed = RemovedTables;
                if (removed == null)
                {
                    return null;
                }

                // Builds a new dictionary on every read. The report objects inside are the same
                // ones, but adding or removing keys in the result does not affect RemovedTables.
                Dictionary<string, ITableRemovedReport> dictionary = removed.ToDictionary(x => x.Key, x => (ITableRemovedReport)x.Value);

                return dictionary;
            }
        }

        IReadOnlyDictionary<string, ITableChangeReport> ISchemaChangeReport.TableChanges
        {
            get
            {
                Dictionary<string, TableChangeReport> changes = TableChanges;
                if (changes == null)
                {
                    return null;
                }

                // Same approach as RemovedTables: a new dictionary on each read, holding the same
                // report objects.
                Dictionary<string, ITableChangeReport> dictionary = changes.ToDictionary(x => x.Key, x => (ITableChangeReport)x.Value);

                return dictionary;
            }
        }

        #endregion

        public bool ChangesExist()
        {
            // Any throws on a null collection. A report copied from one with null collections
            // makes this method throw instead of returning false.
            return AddedTables.Any() || RemovedTables.Any() || TableChanges.Any();
        }

        /// <summary>
        /// Added tables are not checked here; only removed or changed tables with IsIxnoriaRelevant
        /// set to true count, and null counts as not relevant.
        /// </summary>
        public bool IxnoriaRelevantChangesExist()
        {
            return RemovedTables.Any(x => x.Value.IsIxnoriaRelevant == true) || TableChanges.Any(x => x.Value.IsIxnoriaRelevant == true);
        }
    }
}
