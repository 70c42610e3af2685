using System;
using System.Linq;

namespace Ixnoria.Utils.Reflection.Helpers;

/// <summary>
/// Builds an instance for places that need a default object without knowing its constructor.
/// </summary>
internal static class CreateDefaultInstanceHelper
{
	/// <summary>
	///     Will try to generate new instance of some type using parameterless constructor of the type. If none found, some params may be provided with null value.
	/// </summary>
	public static T? CreateDefaultInstance<T>()
	{
		Type typ = typeof(T);

		if (typ.IsInterface)
			throw new ArgumentException("Cannot create instace - this is interface type ! " + typ.FullName);
		if (typ.IsAbstract)
			throw new ArgumentException("Cannot create instace - this is abstract type ! " + typ.FullName);

		if (typ.IsValueType || typ.GetConstructor(Type.EmptyTypes) != null)
			return (T?)Activator.CreateInstance(typ);

		// Takes the first public constructor as reflection lists it; value-type parameters get
		// their default (0, false) and reference parameters get null. A type with no public
		// constructor throws here.
		var ctorArgs = typ.GetConstructors().First()
						.GetParameters().Select(x => x.ParameterType.IsValueType ? Activator.CreateInstance(x.ParameterType) : null).ToArray();
		// An empty argument array means that constructor is parameterless, so the plain overload
		// is used.
		if (ctorArgs.Length == 0)
			return (T?)Activator.CreateInstance(typ);
		return (T?)Activator.CreateInstance(typ, ctorArgs);
	}
}
