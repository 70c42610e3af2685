/*
 * Adds a year and an optional number to the database name from SimpleDatabaseInfo.
 */
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KK.Models.UtilsEntities;

public class DatabaseInfo : SimpleDatabaseInfo, IDatabaseEntity
{
    public virtual int Year { get; set; }
    public virtual int? Number { get; set; }
}
