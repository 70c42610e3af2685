using System.Linq.Expressions;

namespace Ixnoria.Utils.Reflection.Helpers;

/// <summary>
/// Reads and writes properties and fields of an object by name or by a property selector, public or not.
/// </summary>
public static class ReflectionObjectManipulator
{
    /// <summary>
    /// NonPublic finds private members only where the runtime type itself declares them, never on
    /// its base types. Field below walks the bases for that reason; the property lookups do not.
    /// </summary>
    private const BindingFlags MEMBER_FLAGS = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy;

    public static object? GetPropertyValue(object propertyOwner, string propertyName, bool throwIfPropertyNotFound = true)
    {
        var property = propertyOwner.GetType().GetProperty(propertyName, MEMBER_FLAGS);
        if (property == null)
            return throwIfPropertyNotFound ? throw new MissingMemberException(propertyOwner.GetType().Name, propertyName) : null;

        return property.GetValue(propertyOwner);
    }

    /// <summary>
    /// The selector is never run; only its member name is used, and it is looked up on the owner's
    /// runtime type. A null owner fails on GetType with NullReferenceException.
    /// </summary>
    public static object? GetPropertyValue<TPropertyOwner>(TPropertyOwner propertyOwner, Expression<Func<TPropertyOwner, object?>> propertySelector)
        => GetPropertyValue(propertyOwner!, PropertyName(propertySelector));

    /// <summary>
    /// A value of another type throws InvalidCastException, and a null value cast to a value-type
    /// TProperty throws NullReferenceException.
    /// </summary>
    public static TProperty GetPropertyValue<TPropertyOwner, TProperty>(TPropertyOwner propertyOwner, Expression<Func<TPropertyOwner, object?>> propertySelector)
        => (TProperty)GetPropertyValue(propertyOwner, propertySelector)!;

    public static void SetPropertyValue<TPropertyOwner>(TPropertyOwner propertyOwner, Expression<Func<TPropertyOwner, object?>> propertySelector, object? propertyValue)
        => SetPropertyValue(propertyOwner!, PropertyName(propertySelector), propertyValue);

    public static void SetPropertyValue(object propertyOwner, string propertyName, object? propertyValue)
    {
        var property = propertyOwner.GetType().GetProperty(propertyName, MEMBER_FLAGS)
                       ?? throw new MissingMemberException(propertyOwner.GetType().Name, propertyName);
        // A property without a setter makes SetValue throw ArgumentException.
        property.SetValue(propertyOwner, propertyValue);
    }

    public static object? GetFieldValue(object fieldOwner, string fieldName)
        => Field(fieldOwner, fieldName).GetValue(fieldOwner);

    public static TField GetFieldValue<TField>(object fieldOwner, string fieldName)
        => (TField)GetFieldValue(fieldOwner, fieldName)!;

    public static void SetFieldValue(object fieldOwner, string fieldName, object? fieldValue)
        => Field(fieldOwner, fieldName).SetValue(fieldOwner, fieldValue);

    /// <summary>
    /// The current values of the selected properties, by property name.
    /// </summary>
    public static ChangedPropertiesCollection GetChangedProperties<TPropertiesOwner>(TPropertiesOwner propertiesOwner, params Expression<Func<TPropertiesOwner, object>>[] changedPropertiesSelectors)
        where TPropertiesOwner : class
    {
        var changes = new ChangedPropertiesCollection();
        foreach (var selector in changedPropertiesSelectors)
        {
            var name = PropertyName(selector);
            // A selector given twice keeps only its last read.
            changes.AddOrReplace(name, GetPropertyValue(propertiesOwner, name));
        }

        return changes;
    }

    public static void ApplyChangedProperties(object propertiesOwner, ChangedPropertiesCollection changes)
    {
        // A failing setter stops the loop, and the properties before it stay set.
        foreach (var (propertyName, newValue) in changes)
            SetPropertyValue(propertiesOwner, propertyName, newValue);
    }

    private static string PropertyName(LambdaExpression propertySelector)
        => GetMemberInfoHelper.GetMemberInfo(propertySelector)?.Name
           ?? throw new ArgumentException("The expression does not select a property.", nameof(propertySelector));

    private static FieldInfo Field(object fieldOwner, string fieldName)
    {
        // The most derived declaration wins, so where a subclass hides a field with one of the
        // same name, the subclass's field is used.
        for (var type = fieldOwner.GetType(); type != null; type = type.BaseType)
        {
            var field = type.GetField(fieldName, MEMBER_FLAGS);
            if (field != null)
                return field;
        }

        throw new MissingFieldException(fieldOwner.GetType().Name, fieldName);
    }
}
