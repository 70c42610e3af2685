using System;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

namespace Ixnoria.TheOverlord.DAL.Common.DbManagers;

/// <summary>
/// Reads table, column and column type names of an entity from the EF model of its context.
/// </summary>
internal class ModelHelper
{
    public string GetTableName<TEntity, UContext>(int? rokBazy, int? numerBazy) where UContext : IDbContextEF
        => Read<TEntity, UContext>(rokBazy, numerBazy, entity => entity.GetTableName());

    /// <summary>
    /// The column name is resolved for the entity's own table and schema, so a mapping to any other
    /// store object is not considered.
    /// </summary>
    public string GetColumnName<TEntity, UContext>(string propertyName, int? rokBazy, int? numerBazy) where UContext : IDbContextEF
        => Read<TEntity, UContext>(rokBazy, numerBazy, entity => GetProperty(entity, propertyName)
            .GetColumnName(StoreObjectIdentifier.Table(entity.GetTableName(), entity.GetSchema())));

    public string GetDataTypeName<TEntity, UContext>(string propertyName, int? rokBazy, int? numerBazy) where UContext : IDbContextEF
        => Read<TEntity, UContext>(rokBazy, numerBazy, entity => GetProperty(entity, propertyName).GetColumnType());

    /// <summary>
    /// Each call builds and disposes a new context for the given database only to reach its model.
    /// It throws ArgumentException when TEntity is not mapped in UContext.
    /// </summary>
    private static string Read<TEntity, UContext>(int? rokBazy, int? numerBazy, Func<IEntityType, string> reader) where UContext : IDbContextEF
    {
        using var context = ContextFactory.CreateContext<UContext>(rokBazy, numerBazy);
        var entity = context.Model.FindEntityType(typeof(TEntity))
            ?? throw new ArgumentException($"{typeof(TEntity).Name} is not an entity of {typeof(UContext).Name}");
        return reader(entity);
    }

    /// <summary>
    /// Throws instead of returning null, so an unknown property name fails with the entity named.
    /// </summary>
    private static IProperty GetProperty(IEntityType entity, string propertyName)
        => entity.FindProperty(propertyName)
            ?? throw new ArgumentException($"{entity.ClrType.Name} has no property {propertyName}");
}
