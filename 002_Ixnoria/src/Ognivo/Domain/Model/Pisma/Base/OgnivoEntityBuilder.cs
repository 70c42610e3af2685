using System.Collections.Generic;
using Ixnoria.Ognivo.Abstractions.Builders.Base;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.Base;

/// <summary>
/// Nested builder that returns its parent from Submit, so calls can chain from a child entity back
/// to the parent's builder.
/// </summary>
public abstract class OgnivoEntityBuilder<TOgnivoEntity, TParentBuilder> : OgnivoEntityBuilderBase<TOgnivoEntity>, IOgnivoEntityBuilder<TParentBuilder>
        where TOgnivoEntity : OgnivoEntity
{
    private readonly TParentBuilder _parentBuilder;

    protected OgnivoEntityBuilder(TParentBuilder parentBuilder)
    {
        _parentBuilder = parentBuilder;
    }

    public TParentBuilder Submit()
    {
        return _parentBuilder;
    }
}

public abstract class OgnivoEntityBuilderBase<TOgnivoEntity>
        where TOgnivoEntity : OgnivoEntity
{
    private readonly Dictionary<string, object?> _constructorParams;

    public virtual string BuiltTypeDescription => ReflectionHelpers.GetAttributeValue<DescriptionAttribute, string>(typeof(TOgnivoEntity), atr => atr.Description, typeof(TOgnivoEntity).Name);

    /// <summary>
    /// Requires exactly one constructor on the entity, public or not; Single() throws if there are
    /// none or several. Each constructor argument is matched by lowercased parameter name, and a
    /// name never supplied becomes null.
    /// </summary>
    public virtual TOgnivoEntity Build()
    {
        List<object?> parameters = [];
        foreach (var prm in typeof(TOgnivoEntity).GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Single().GetParameters())
        {
            // Lookup is by lowercase name, so builder parameter names must equal the constructor
            // parameter names ignoring case. An unset value-type parameter receives null, which
            // fails when the instance is created.
            object? param = _constructorParams.TryGetValue(prm.Name.ToLower(), out object? val) ? val : null;
            parameters.Add(param);
        }

        return (TOgnivoEntity)Activator.CreateInstance(typeof(TOgnivoEntity), BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, Type.DefaultBinder, parameters.ToArray(), CultureInfo.CurrentCulture, null);
    }

    protected OgnivoEntityBuilderBase()
    {
        _constructorParams = new Dictionary<string, object?>();
    }

    /// <summary>
    /// Maps the calling method's own parameter names to the values passed in. values must be given
    /// in the same order as the caller's parameters, and need at least as many items, or indexing
    /// throws.
    /// </summary>
    protected virtual void AddParameters(object?[] values, [CallerMemberName] string callerMemberName = "")
    {
        // First() picks the first method with that name, so overloaded builder methods may bind
        // the wrong parameter list.
        ParameterInfo[] parameters = GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            .First(x => x.Name == callerMemberName)
            .GetParameters();

        for (int i = 0; i < parameters.Length; i++)
        {
            // A later call that uses the same name overwrites the earlier value.
            _constructorParams[parameters[i].Name!.ToLower()] = values[i];
        }
    }

    protected virtual void AddParameter(string parameterName, object? parameterValue)
    {
        _constructorParams[parameterName.ToLower()] = parameterValue;
    }
}
