/*
 * Holds one column's name together with its old and new type names as plain settable strings. The
 * copy constructor takes all three values from any IColumnChangeReport and throws
 * ArgumentNullException when given null.
 */
using System;

namespace Ixnoria.DbSchemaGuard.Abstractions.Data.ChangeReport.Concrete
{
    public class ColumnChangeReport
        : IColumnChangeReport
    {
        private string _columnName;
        private string _oldType;
        private string _newType;

        /// <summary>
        /// Leaves the name and both types null until they are set.
        /// </summary>
        public ColumnChangeReport()
        {
        }

        public ColumnChangeReport(IColumnChangeReport report)
        {
            if (report == null)
            {
                throw new ArgumentNullException(nameof(report));
            }

            ColumnName = report.ColumnName;
            OldType = report.OldType;
            NewType = report.NewType;
        }

        public string ColumnName
        {
            get { return _columnName; }
            set { _columnName = value; }
        }

        public string OldType
        {
            get { return _oldType; }
            set { _oldType = value; }
        }

        public string NewType
        {
            get { return _newType; }
            set { _newType = value; }
        }
    }
}
