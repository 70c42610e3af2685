/*
 * Extension-method front end for reflection helpers. Enum attribute lookups forward to
 * ReflectionHelpers, and property and field access forward to ReflectionObjectManipulator, so
 * callers can write value.GetPropertyValue(...) without naming the helper classes.
 */
using System;

namespace Ixnoria
{
    public static class UtilsReflectionExtensionMethods
    {
        public static TResult GetAttributeValue<TEnumType, TAttribute, TResult>(this TEnumType enumMember, Func<TAttribute, TResult> resultExtractor, Func<TResult> @default = null)
           where TEnumType : Enum
           where TAttribute : Attribute
        {
            // The fallback is a factory, invoked only when the lookup fails; without one, the
            // result is default(TResult).
            @default = @default ?? (() => default!);
            if (!ReflectionHelpers.TryGetAttributeValue<TAttribute, TResult>(enumMember, resultExtractor, out TResult result))
                return @default();
            return result;
        }
        /// <summary>
        /// Forwards unchanged; the enum constraint only limits which types receive this extension.
        /// </summary>
        public static bool TryGetAttributeValue<TEnumType, TAttribute, TResult>(this TEnumType enumMember, Func<TAttribute, TResult> resultExtractor, out TResult result)
            where TEnumType : Enum
            where TAttribute : Attribute
        {
            return ReflectionHelpers.TryGetAttributeValue(enumMember, resultExtractor, out result);
        }
        public static bool HasAttribute<TEnumType, TAttribute>(this TEnumType objHavingAttribute)
            where TEnumType : Enum
            where TAttribute : Attribute
        {
            return ReflectionHelpers.HasAttribute<TAttribute>(objHavingAttribute);
        }

        /// <summary>
        /// The untyped result is cast here. A mismatched type throws InvalidCastException, and a
        /// null result throws when TProperty is a non-nullable value type.
        /// </summary>
        public static TProperty GetPropertyValue<TProperty>(this object propertyOwner, string propertyName, bool throwIfPropertyNotFound = true)
        {
            return (TProperty)propertyOwner.GetPropertyValue(propertyName, throwIfPropertyNotFound);
        }

        /// <summary>
        /// throwIfPropertyNotFound is passed through unchanged, so its effect is decided by
        /// ReflectionObjectManipulator.
        /// </summary>
        public static object? GetPropertyValue(this object propertyOwner, string propertyName, bool throwIfPropertyNotFound = true)
        {
            return Ixnoria.Utils.Reflection.Helpers.ReflectionObjectManipulator.GetPropertyValue(propertyOwner, propertyName, throwIfPropertyNotFound);
        }

        /// <summary>
        /// The selector is an expression tree rather than a compiled delegate, so the helper can
        /// read which property it names; a value-type property appears wrapped in a Convert to
        /// object.
        /// </summary>
        public static object? GetPropertyValue<TPropertyOwner>(this TPropertyOwner propertyOwner, System.Linq.Expressions.Expression<Func<TPropertyOwner, object?>> propertySelector)
        {
            return Ixnoria.Utils.Reflection.Helpers.ReflectionObjectManipulator.GetPropertyValue(propertyOwner, propertySelector);
        }

        /// <summary>
        /// The conversion to TProperty happens inside the helper, unlike the string-name overload
        /// above, which casts here.
        /// </summary>
        public static TProperty GetPropertyValue<TPropertyOwner, TProperty>(this TPropertyOwner propertyOwner, System.Linq.Expressions.Expression<Func<TPropertyOwner, object?>> propertySelector)
        {
            return Ixnoria.Utils.Reflection.Helpers.ReflectionObjectManipulator.GetPropertyValue<TPropertyOwner, TProperty>(propertyOwner, propertySelector);
        }

        /// <summary>
        /// The same object-returning selector shape names the property to write; propertyValue is
        /// passed as object, with no compile-time check against the property type.
        /// </summary>
        public static void SetPropertyValue<TPropertyOwner>(this TPropertyOwner propertyOwner, System.Linq.Expressions.Expression<Func<TPropertyOwner, object?>> propertySelector, object? propertyValue)
        {
            Ixnoria.Utils.Reflection.Helpers.ReflectionObjectManipulator.SetPropertyValue(propertyOwner, propertySelector, propertyValue);
        }

        public static void SetPropertyValue(this object propertyOwner, string propertyName, object? propertyValue)
        {
            Ixnoria.Utils.Reflection.Helpers.ReflectionObjectManipulator.SetPropertyValue(propertyOwner, propertyName, propertyValue);
        }

        public static object? GetFieldValue(this object fieldOwner, string fieldName)
        {
            return Ixnoria.Utils.Reflection.Helpers.ReflectionObjectManipulator.GetFieldValue(fieldOwner, fieldName);
        }

        /// <summary>
        /// This typed field read leaves the conversion to the helper rather than casting here.
        /// </summary>
        public static TField GetFieldValue<TField>(this object fieldOwner, string fieldName)
        {
            return Ixnoria.Utils.Reflection.Helpers.ReflectionObjectManipulator.GetFieldValue<TField>(fieldOwner, fieldName);
        }

        public static void SetFieldValue(this object fieldOwner, string fieldName, object? fieldValue)
        {
            Ixnoria.Utils.Reflection.Helpers.ReflectionObjectManipulator.SetFieldValue(fieldOwner, fieldName, fieldValue);
        }
    }
}
