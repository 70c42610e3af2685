/*
 * Supplies the SQL Server listing query. It reads sys.databases and returns each database's name
 * and id with a creation date. That date is the earliest file date from sys.master_files, or the
 * crdate/create_date fallback when it is missing. Empty names are dropped and the rows come newest
 * first.
 */
namespace Ixnoria.TheOverlord.DAL.Common.DatabaseNames
{
    public class DatabaseNameSeekerSQLServerHelper : DatabaseNameSeekerHelper
    {
        public override string GetListTablesQuery()
        {
            return @"select 
new_table.name as name
, new_table.database_id
, isnull(new_table.create_date, new_table.odate) as create_date
from (
select sys_databases.name
, sys_databases.database_id
, coalesce (sys_databases.crdate, sys_databases.create_date) as odate
, create_date
from ( 
    select sys.databases.name
    , sys.databases.database_id
    , CONVERT(VARCHAR, master_files.create_date,20) as create_date
    , sysdatabases.crdate
    from sys.databases
    cross apply(select  min(create_date) as create_date
                from sys.master_files
                where sys.databases.database_id = master_files.[database_id]) [master_files]
    left join master.dbo.sysdatabases on (sys.databases.name =
    convert(nvarchar(50), sysdatabases.name))
    ) [sys_databases]
cross apply (select top 1 name , name as database_id, database_id as crdate
            from  sys.databases ) [master_files]
) new_table
where len(name) > 0
order by create_date desc";
        }
    }
}
