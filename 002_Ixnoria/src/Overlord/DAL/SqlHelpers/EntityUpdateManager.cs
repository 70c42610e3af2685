/*
 * Works out which database columns need updating by reading old and new values for a set of
 * properties, turning each into a string for the given database provider with the injected
 * converter, and keeping a ColumnUpdateInfo for every property whose two strings differ. The first
 * overload maps the properties of a separate input type onto entity properties through a binder.
 * The second compares two instances of the same entity type, and the third compares one entity
 * against fresh values supplied beside each selector. Each overload builds a text report in a
 * StringBuilder and logs it once under "SqlManagement" before returning the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using Ixnoria.Common.Log;
using Ixnoria.Overlord.Core.Configuration.Data;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Utils.Reflection.Helpers;

namespace Ixnoria.Overlord.DAL.SqlHelpers
{
    public class EntityUpdateManager : IEntityUpdateManager, ILoggable
    {
        /// <summary>
        /// Decides change detection: both values of a property go through this converter, the
        /// resulting strings are compared, and those same strings are stored in the
        /// ColumnUpdateInfo as old and new values.
        /// </summary>
        private readonly IDbParamConverterProvider _paramConverter;

        public EntityUpdateManager(IDbParamConverterProvider paramConverter)
        {
            _paramConverter = paramConverter;
        }

        /// <summary>
        /// Determines which entity properties had changed and returns a list of distinct properties
        /// </summary>
        /// <param name="modifiedPropertiesSelectors">Properties to check for changes. When null, all input type properties are checked.</param>
        /// <param name="propertiesBinder">Input type property will be compared with entity type property value.</param>
        /// <param name="customConverters">Converters applied to input type property values before comparison.</param>
        /// <returns>List of entity properties which had changed.</returns>
        /// <exception cref="InvalidOperationException"></exception>
        public IEnumerable<IColumnUpdateInfo> PrepareDataToUpdate<TInputType, TEntityType>(TInputType inputDataWithFreshValues,
                                                                                           TEntityType entityDataWithOldValues,
                                                                                           EDbProviderType dbProviderType,
                                                                                           IEnumerable<Expression<Func<TInputType, object>>> modifiedPropertiesSelectors, 
                                                                                           Dictionary<PropertySelector<TInputType>, PropertySelector<TEntityType>> propertiesBinder,
                                                                                           Dictionary<PropertySelector<TInputType>, Func<object, object>> customConverters = null)
            where TInputType : class
            where TEntityType : class, IDatabaseEntity
        {
            var strBldr = new StringBuilder();
            // A null selector collection leaves this null, and all properties of the input type,
            // inherited ones included, are then checked; each of them must then have an entry in
            // the binder.
            var modifiedMembersInfo = modifiedPropertiesSelectors?.Select(x => x.GetMemberInfo()).ToArray();
            PropertyInfo[] propsToCheck;
            Dictionary<string, (PropertySelector<TInputType> inputPropSelector, PropertySelector<TEntityType> dbPropSelector)> propsMap;
            if (modifiedMembersInfo == null)
            {
                modifiedMembersInfo = typeof(TInputType).GetPropertiesIncludingInheritedTypes();
            }

            strBldr.AppendLine();
            strBldr.AppendLine("INPUT TYPE: " + typeof(TInputType).Name);
            strBldr.AppendLine("ENTITY TYPE: " + typeof(TEntityType).Name);
            // With no selectors given, this line lists every input type property, because the
            // fallback above has already run.
            strBldr.AppendLine("PROPERTIES TO MODIFY (EXPLICITLY): " + System.Environment.NewLine + string.Join(", ", modifiedMembersInfo.Select(x => x.Name)));

            propsToCheck = typeof(TEntityType).GetPropertiesIncludingInheritedTypes();
            // Keys the binder by input property name so each checked member can be found by name;
            // ToDictionary throws if two binder keys share a property name.
            propsMap = propertiesBinder.ToDictionary(x => x.Key.PropertyName, x => (x.Key, x.Value));

            var propsToUpdate = new List<ColumnUpdateInfo>();
            foreach (var member in modifiedMembersInfo)
            {
                // Runs before anything is logged, so a single unbound member aborts the whole call
                // with no report and no result.
                if (!propsMap.ContainsKey(member.Name))
                {
                    throw new InvalidOperationException($"Property: {member.Name} was not specified in properties binder. No possibility to check values difference");
                }
                var propInfo = propsMap[member.Name];
                var inputPropSelector = propInfo.inputPropSelector;
                var dbPropSelector = propInfo.dbPropSelector;
                // Entity properties are matched by name only; if the bound entity name does not
                // exist on the entity type, the member is skipped and leaves no line in the
                // report.
                var dbPropInfo = propsToCheck.FirstOrDefault(x => x.Name == dbPropSelector.PropertyName);
                if (dbPropInfo != null)
                {
                    var valueOld = entityDataWithOldValues.GetPropertyValue(dbPropInfo.Name, true);
                    var valueNew = inputDataWithFreshValues.GetPropertyValue(member.Name, true);

                    // Only the new value is converted, so the converter must give a value in the
                    // same form as the entity property for the string comparison to be meaningful.
                    if (customConverters != null && customConverters.ContainsKey(inputPropSelector))
                    {
                        valueNew = customConverters[inputPropSelector](valueNew);
                    }

                    var valueOldStr = _paramConverter.ConvertToString(valueOld, dbProviderType);
                    var valueNewStr = _paramConverter.ConvertToString(valueNew, dbProviderType);

                    strBldr.AppendLine("");
                    strBldr.AppendLine("--  == Property: " + member.Name);
                    strBldr.AppendLine("OLD PROPERTY NAME (INPUT TYPE): " + member.Name);
                    strBldr.AppendLine("OLD VALUE: " + valueOldStr);
                    strBldr.AppendLine("NEW VALUE: " + valueNewStr);

                    // Plain string equality is ordinal and case-sensitive, so two values count as
                    // equal only if the converter renders them to exactly the same text, for
                    // example old 5 and new 5 yield no column, while differing text yields one.
                    if (valueOldStr == valueNewStr)
                    {
                        strBldr.AppendLine("  No changes. Property value will not be updated.");
                    }
                    else
                    {
                        // The column name and type come from the entity property, not from the
                        // input property, so the result describes the database column even when
                        // the two types differ.
                        var columnName = dbPropInfo.GetColumnName();
                        strBldr.AppendLine("COLUMN NAME: " + columnName);
                        var columnType = dbPropInfo.PropertyType;
                        var columnUpdateInfo = new ColumnUpdateInfo(columnName, valueOldStr, valueNewStr, columnType.ToDescriptiveString());
                        propsToUpdate.Add(columnUpdateInfo);
                    }
                }
            }

            strBldr.AppendLine("");
            strBldr.AppendLine("PROPERTIES TO UPDATE: " + Environment.NewLine + string.Join(", ", propsToUpdate.Select(x => x.ColumnName)));

            // The report is written once, after all members are processed, so a call that throws
            // earlier logs nothing.
            this.Log(strBldr.ToString(), "SqlManagement");

            // Entries appear in the order of the checked members, and only for members whose
            // strings differ; an empty list means nothing needs updating.
            return propsToUpdate;
        }

        /// <summary>
        /// Determines which entity properties had changed and returns a list of distinct properties
        /// </summary>
        /// <param name="modifiedPropertiesSelectors">Properties to check for changes.</param>
        /// <returns>List of entity properties which had changed.</returns>
        public IEnumerable<IColumnUpdateInfo> PrepareDataToUpdate<TEntityType>(TEntityType entityDataFreshValues, 
                                                                               TEntityType entityDataWithOldValues,
                                                                               EDbProviderType dbProviderType,
                                                                               IEnumerable<Expression<Func<TEntityType, object>>> modifiedPropertiesSelectors)
            where TEntityType : class, IDatabaseEntity
        {
            var strBldr = new StringBuilder();
            // Unlike the binder overload there is no fallback here; a null selector collection
            // makes Select throw ArgumentNullException.
            var modifiedMembersInfo = modifiedPropertiesSelectors.Select(x => (propSelector: x, propInfo: x.GetMemberInfo())).ToArray();

            strBldr.AppendLine();
            strBldr.AppendLine("ENTITY TYPE: " + typeof(TEntityType).Name);
            strBldr.AppendLine("PROPERTIES TO MODIFY (EXPLICITLY): " + System.Environment.NewLine + string.Join(", ", modifiedMembersInfo.Select(x => x.propInfo.Name)));

            var propsToUpdate = new List<ColumnUpdateInfo>();
            foreach (var member in modifiedMembersInfo)
            {
                // The compiled selector is applied to both instances, so old and new values are
                // read through the same member path; compilation is repeated for every selector on
                // every call.
                var memberSelector = member.propSelector.Compile();
                var memberInfo = member.propInfo;

                var valueOld = memberSelector(entityDataWithOldValues);
                var valueNew = memberSelector(entityDataFreshValues);

                var valueOldStr = _paramConverter.ConvertToString(valueOld, dbProviderType);
                var valueNewStr = _paramConverter.ConvertToString(valueNew, dbProviderType);

                strBldr.AppendLine("");
                strBldr.AppendLine("--  == Property: " + memberInfo.Name);
                strBldr.AppendLine("OLD VALUE: " + valueOldStr);
                strBldr.AppendLine("NEW VALUE: " + valueNewStr);

                // Same ordinal string comparison as above, so equality depends entirely on how the
                // converter renders each value for the provider.
                if (valueOldStr == valueNewStr)
                {
                    strBldr.AppendLine("  No changes. Property value will not be updated.");
                }
                else
                {
                    // Reached only for changed members; the column name and descriptive type are
                    // taken from the selected property's metadata.
                    var property = member.propSelector.GetMemberInfo() as PropertyInfo;
                    var columnName = property.GetColumnName();
                    strBldr.AppendLine("COLUMN NAME: " + columnName);
                    var columnType = property.PropertyType;
                    var columnUpdateInfo = new ColumnUpdateInfo(columnName, valueOldStr, valueNewStr, columnType.ToDescriptiveString());
                    propsToUpdate.Add(columnUpdateInfo);
                }
            }

            strBldr.AppendLine("");
            // Lists column names, not property names, so the report shows the mapped names that
            // will be written.
            strBldr.AppendLine("PROPERTIES TO UPDATE: " + Environment.NewLine + string.Join(", ", propsToUpdate.Select(x => x.ColumnName)));

            this.Log(strBldr.ToString(), "SqlManagement");

            return propsToUpdate;
        }

        /// <summary>
        /// Determines which entity properties had changed and returns a list of distinct properties
        /// </summary>
        /// <param name="modifiedProperties">Properties to check for changes, with their fresh values.</param>
        /// <returns>List of entity properties which had changed.</returns>
        public IEnumerable<IColumnUpdateInfo> PrepareDataToUpdate<TEntityType>(TEntityType entityDataWithOldValues, EDbProviderType dbProviderType, IEnumerable<(Expression<Func<TEntityType, object>> propSelector, object freshValue)> modifiedProperties)
            where TEntityType : class, IDatabaseEntity
        {
            var strBldr = new StringBuilder();
            // Keeps each fresh value with its selector and member info so that the old value, the
            // new value and the column metadata all refer to the same property.
            var modifiedMembersInfo = modifiedProperties.Select(x => (propSelector: x.propSelector, freshValue: x.freshValue, propInfo: x.propSelector.GetMemberInfo())).ToArray();

            strBldr.AppendLine();
            strBldr.AppendLine("ENTITY TYPE: " + typeof(TEntityType).Name);
            strBldr.AppendLine("PROPERTIES TO MODIFY (EXPLICITLY): " + System.Environment.NewLine + string.Join(", ", modifiedMembersInfo.Select(x => x.propInfo.Name)));

            var propsToUpdate = new List<ColumnUpdateInfo>();
            foreach (var member in modifiedMembersInfo)
            {
                var memberSelector = member.propSelector.Compile();
                var memberInfo = member.propInfo;

                // Only the old value is read from the entity; the entity passed in is not changed
                // by this method.
                var valueOld = memberSelector(entityDataWithOldValues);
                // The fresh value is compared as supplied, with no custom conversion, so it must
                // convert to the same string as the stored value whenever the column is meant to
                // stay unchanged.
                var valueNew = member.freshValue;

                var valueOldStr = _paramConverter.ConvertToString(valueOld, dbProviderType);
                var valueNewStr = _paramConverter.ConvertToString(valueNew, dbProviderType);

                strBldr.AppendLine("");
                strBldr.AppendLine("--  == Property: " + memberInfo.Name);
                strBldr.AppendLine("OLD VALUE: " + valueOldStr);
                strBldr.AppendLine("NEW VALUE: " + valueNewStr);

                if (valueOldStr == valueNewStr)
                {
                    strBldr.AppendLine("  No changes. Property value will not be updated.");
                }
                else
                {
                    // The column name and type come from the property the selector targets, so the
                    // fresh value's own runtime type plays no part in the column type that is
                    // reported.
                    var property = member.propSelector.GetMemberInfo() as PropertyInfo;
                    var columnName = property.GetColumnName();
                    strBldr.AppendLine("COLUMN NAME: " + columnName);
                    var columnType = property.PropertyType;
                    var columnUpdateInfo = new ColumnUpdateInfo(columnName, valueOldStr, valueNewStr, columnType.ToDescriptiveString());
                    propsToUpdate.Add(columnUpdateInfo);
                }
            }

            strBldr.AppendLine("");
            strBldr.AppendLine("PROPERTIES TO UPDATE: " + Environment.NewLine + string.Join(", ", propsToUpdate.Select(x => x.ColumnName)));

            // The whole report is logged once, after the loop, in the same category as the other
            // overloads.
            this.Log(strBldr.ToString(), "SqlManagement");

            return propsToUpdate;
        }
    }
}
