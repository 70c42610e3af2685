/*
 * Renders an object's public properties as text lines for logging, recursing into nested objects
 * and enumerables. One recursive walker appends to a single StringBuilder and a single
 * visited-object list, so a reference already printed anywhere in the tree is skipped. The Safe
 * and Try wrappers catch anything the walk throws.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Ixnoria.Utils.Reflection.Helpers;

internal static class AllPropertiesToStringHelper
{
	/// <summary>
	///     If exception occurs - returns object type.
	/// </summary>
	public static string AllPropertiesToStringSafe(object obj)
	{
		// A null obj throws at GetType inside AllPropertiesToString, so the catch yields "NULL";
		// other failures yield the type's full name.
		try
		{
			return AllPropertiesToString(obj);
		}
		catch
		{
			return obj?.GetType().FullName ?? "NULL";
		}
	}

	public static bool TryAllPropertiesToString(object obj,
		out string? result)
	{
		try
		{
			result = AllPropertiesToString(obj);
			return true;
		}
		catch
		{
			result = null;
			return false;
		}
	}

	public static string AllPropertiesToString(object obj,
		bool addIndent = false,
		Dictionary<Type, Func<object, string>>? externalParsers = null)
	{
		// Seeding the root as visited stops a property that points back to it from being expanded
		// again.
		var checkedObjects = new List<object> { obj };
		var sb = new StringBuilder();
		string objTypeName = obj.GetType().Name;
		sb.AppendLine($"Object Type: {objTypeName}");
		sb.AppendLine("---------------------------------------");
		// The type name starts the path shown in list headings, e.g. Order.Items[list item #1].
		AllPropertiesToStringINTERNAL(obj, 0, addIndent, checkedObjects, sb, objTypeName, externalParsers ?? []);
		return sb.ToString();
	}

	private static void AllPropertiesToStringINTERNAL(object obj,
		int indentLevel,
		bool addIndent,
		List<object> checkedObjects,
		StringBuilder sb,
		string propertyPath,
		Dictionary<Type, Func<object, string>> externalParsers)
	{
		foreach (PropertyInfo propInfo in obj.GetType().GetProperties())
		{
			if (!propInfo.CustomAttributes.Any(x => x.AttributeType == typeof(CustomDoNotLogAttribute)))
			{
				string strIndent = addIndent ? string.Concat(Enumerable.Repeat("\t", indentLevel)) : string.Empty;
				string strPropName = propInfo.Name;
				string strPropPath = propertyPath + "." + strPropName;
				Type propType = propInfo.PropertyType;

				object valueObj = null;
				// A getter that throws, including an indexer called without arguments, drops the
				// property silently.
				try { valueObj = propInfo.GetValue(obj); }
				catch { continue; }

				// Checks run in this order: null, then an external parser keyed by the declared
				// property type rather than the runtime type, then value types and strings via
				// ToString, then expansion of unvisited objects. An already visited object,
				// matched by Equals, prints nothing at all.
				if (valueObj == null)
					sb.AppendLine($"{strIndent}{strPropName}: NULL");
				else if (externalParsers.ContainsKey(propType))
					sb.AppendLine($"{strIndent}{strPropName}: {externalParsers[propType](valueObj)}[***Return info structure***]");
				else if (propType.IsValueType || propType == typeof(string))
					sb.AppendLine($"{strIndent}{strPropName}: {valueObj}");
				else if (!checkedObjects.Any(x => x.Equals(valueObj)))
				{
					// The object is marked visited before recursing, so cycles terminate.
					checkedObjects.Add(valueObj);

					var valueAsList = valueObj as IEnumerable;
					if (valueAsList != null)
					{
						sb.AppendLine($"{strIndent}{strPropName}[list]: (by elements)");
						int elemIdx = 1;
						foreach (object elem in valueAsList)
						{
							sb.AppendLine($"{strIndent}{strPropPath}[list item #{elemIdx}]");
							elemIdx++;
							if (elem == null)
								sb.AppendLine($"{strIndent}:: NULL");
							else
							{
								sb.AppendLine($"{strIndent}{strPropName}: ({elem.GetType().Name})");
								AllPropertiesToStringINTERNAL(elem, indentLevel + 1, addIndent, checkedObjects, sb, strPropPath + "[list item]", externalParsers);
							}
							sb.AppendLine();
						}
					}
					else
					{
						sb.AppendLine($"{strIndent}{strPropName}: ({propType.Name})");
						AllPropertiesToStringINTERNAL(valueObj, indentLevel + 1, addIndent, checkedObjects, sb, strPropPath, externalParsers);
						sb.AppendLine();
					}
				}
			}
		}
	}
}
