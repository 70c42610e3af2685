/*
 * Base for fluent builders that collect constructor arguments by name and then create an
 * OgnivoEntity subclass through reflection. Builder steps record values in one dictionary keyed by
 * lowercased parameter name, either by explicit name, by the value's type, or by matching
 * positions to the calling step's own parameter names. Build reads the single constructor of the
 * entity type, looks up each of its parameters in that dictionary and invokes it, passing null for
 * any name never recorded. OgnivoEntityBuilder adds a parent reference so Submit can return to the
 * enclosing builder once a nested entity is set up.
 */
using Ixnoria.Ognivo.Abstractions.Builders.Base;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.Base;

public abstract class OgnivoEntityBuilder<TOgnivoEntity, TParentBuilder> : OgnivoEntityBuilderBase<TOgnivoEntity>, IOgnivoEntityBuilder<TParentBuilder>
        where TOgnivoEntity : OgnivoEntity
{
    private readonly TParentBuilder _parentBuilder;

    protected OgnivoEntityBuilder(TParentBuilder parentBuilder)
    {
        _parentBuilder = parentBuilder;
    }

    /// <summary>
    /// Only returns the parent given to the constructor; it does not call Build.
    /// </summary>
    public TParentBuilder Submit()
    {
        return _parentBuilder;
    }
}

public abstract class OgnivoEntityBuilderBase<TOgnivoEntity>
        where TOgnivoEntity : OgnivoEntity
{
    /// <summary>
    /// A later write under the same lowercased name overwrites the earlier value.
    /// </summary>
    private readonly Dictionary<string, object?> _constructorParams;

    public virtual string BuiltTypeDescription => ReflectionHelpers.GetAttributeValue<DescriptionAttribute, string>(typeof(TOgnivoEntity), atr => atr.Description, typeof(TOgnivoEntity).Name);

    /// <summary>
    /// Single() throws unless the entity type has exactly one instance constructor, public or not;
    /// parameter names are lowercased to match the stored keys.
    /// </summary>
    public virtual TOgnivoEntity Build()
    {
        List<object?> parameters = [];
        foreach (var prm in typeof(TOgnivoEntity).GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Single().GetParameters())
        {
            object? param = _constructorParams.TryGetValue(prm.Name.ToLower(), out object? val) ? val : null;
            parameters.Add(param);
        }

        return (TOgnivoEntity)Activator.CreateInstance(typeof(TOgnivoEntity), BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, Type.DefaultBinder, parameters.ToArray(), CultureInfo.CurrentCulture, null);
    }

    protected OgnivoEntityBuilderBase()
    {
        _constructorParams = new Dictionary<string, object?>();
    }

    protected virtual void AddParameters(object?[] values, [CallerMemberName] string callerMemberName = "")
    {
        // Takes the first method named like the caller, so with overloads the names come from
        // whichever one reflection lists first; values pair with its parameters by index.
        ParameterInfo[] parameters = GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            .First(x => x.Name == callerMemberName)
            .GetParameters();

        for (int i = 0; i < parameters.Length; i++)
        {
            _constructorParams[parameters[i].Name!.ToLower()] = values[i];
        }
    }

    protected virtual void AddParameter(string parameterName, object? parameterValue)
    {
        _constructorParams[parameterName.ToLower()] = parameterValue;
    }

    protected void AddParameter<TValue>(string parameterName, TValue parameterValue) =>
        AddParameter(parameterName, (object?)parameterValue);

    /// <summary>
    /// Stores a value under the constructor parameter whose type takes it; null leaves the
    /// parameter unset (null).
    /// </summary>
    protected void AddParameter(object? parameterValue)
    {
        if (parameterValue is null)
            return;

        // Picks the first constructor parameter whose type accepts the value, e.g. a string goes
        // to the first string-typed parameter; First throws when none fits.
        var parameter = typeof(TOgnivoEntity).GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Single()
            .GetParameters()
            .First(x => x.ParameterType.IsInstanceOfType(parameterValue));
        AddParameter(parameter.Name!, parameterValue);
    }

    /// <summary>
    /// The calling builder step's values, in the order of its parameters: each is stored under the
    /// name of the step's parameter it stands at.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected void AddParameters(params object?[] values)
    {
        var builderTypes = new List<Type>();
        // Generic types are reduced to their definitions so a caller declared on a generic base
        // type still matches.
        for (var type = GetType(); type is not null; type = type.BaseType)
            builderTypes.Add(type.IsGenericType ? type.GetGenericTypeDefinition() : type);

        // Walks the current stack for the nearest frame, other than AddParameters itself, whose
        // method is declared on this builder's type or one of its bases.
        var caller = new System.Diagnostics.StackTrace().GetFrames()
            .Select(x => x.GetMethod())
            .First(x => x is not null && x.Name != nameof(AddParameters) && x.DeclaringType is not null
                && builderTypes.Contains(x.DeclaringType.IsGenericType ? x.DeclaringType.GetGenericTypeDefinition() : x.DeclaringType));

        var parameters = caller!.GetParameters();
        // Pairs by position over values, so there must be no more values than the calling step has
        // parameters.
        for (int i = 0; i < values.Length; i++)
        {
            _constructorParams[parameters[i].Name!.ToLower()] = values[i];
        }
    }
}
