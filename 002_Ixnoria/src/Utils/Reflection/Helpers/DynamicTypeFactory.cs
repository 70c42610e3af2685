/*
 * Keeps generated types in a static name-keyed dictionary; this overload forwards to a wider
 * overload, passing null, null and zero.
 */
using System;
using System.Collections.Generic;

namespace Ixnoria.Utils.Reflection.Helpers;

internal static partial class DynamicTypeFactory
{
	private static readonly Dictionary<string, Type> DynamicTypes = new();

	public static Type GetOrAddDynamicType(string uniqueDynamicTypeName, Type[] newTypeCtorParamTypes)
	{
		return GetOrAddDynamicType(uniqueDynamicTypeName, newTypeCtorParamTypes, null, null, 0);
	}
}
