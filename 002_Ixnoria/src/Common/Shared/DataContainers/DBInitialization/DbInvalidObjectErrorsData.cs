/*
 * Groups the invalid-object errors found for one database with that database's DbInfo. Both
 * references are stored as passed, without copying.
 */
namespace Ixnoria.Common.Shared.DataContainers.DBInitialization
{
    public class DbInvalidObjectErrorsData
    {
        public DbInvalidObjectErrorsData(DbInfo dbInfo, DbInvalidObjectError[] errors)
        {
            this.DbInfo = dbInfo;
            this.Errors = errors;
        }


        public DbInfo DbInfo { get; }

        public DbInvalidObjectError[] Errors { get; }
    }
}
