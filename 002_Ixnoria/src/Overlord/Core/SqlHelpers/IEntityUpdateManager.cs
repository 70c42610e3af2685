/*
 * Builds the IColumnUpdateInfo list for an update by comparing fresh values with an entity's old
 * values under a given provider type. The three overloads differ in where the fresh values come
 * from: a separate input object bound to entity properties, a second entity of the same type, or
 * pairs of a selector and its value.
 */
using Ixnoria.Overlord.Core.Configuration.Data;
using Ixnoria.Overlord.Core.Connection.Data;

using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Ixnoria.Overlord.Core.SqlHelpers
{
    public interface IEntityUpdateManager
    {
        /// <summary>
        /// propertiesBinder maps each input property selector to the entity property it updates.
        /// customConverters, when given, transform the value of the matching input property.
        /// </summary>
        IEnumerable<IColumnUpdateInfo> PrepareDataToUpdate<TInputType, TEntityType>
        (
            TInputType inputDataWithFreshValues,
            TEntityType entityDataWithOldValues,
            EDbProviderType dbProviderType,
            IEnumerable<Expression<Func<TInputType, dynamic>>> modifiedPropertiesSelectors,
            Dictionary<PropertySelector<TInputType>, PropertySelector<TEntityType>> propertiesBinder,
            Dictionary<PropertySelector<TInputType>, Func<dynamic, dynamic>> customConverters = null
        )
            where TInputType : class
            where TEntityType : class, IDatabaseEntity;

        IEnumerable<IColumnUpdateInfo> PrepareDataToUpdate<TEntityType>
        (
            TEntityType entityDataFreshValues,
            TEntityType entityDataWithOldValues,
            EDbProviderType dbProviderType,
            IEnumerable<Expression<Func<TEntityType, dynamic>>> modifiedPropertiesSelectors
        )
            where TEntityType : class, IDatabaseEntity;

        /// <summary>
        /// There is no second object here; each fresh value travels with its own selector.
        /// </summary>
        IEnumerable<IColumnUpdateInfo> PrepareDataToUpdate<TEntityType>
        (
            TEntityType entityDataWithOldValues,
            EDbProviderType dbProviderType,
            IEnumerable<(Expression<Func<TEntityType, dynamic>> propSelector, dynamic freshValue)> modifiedProperties
        )
            where TEntityType : class, IDatabaseEntity;
    }
}
