/*
 * Entity holding only a database name, without a TableName attribute.
 */
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KK.Models.UtilsEntities;

public class SimpleDatabaseInfo : IDatabaseEntity
{
    public virtual string DatabaseName { get; set; }
}
