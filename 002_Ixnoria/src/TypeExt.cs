/*
 * Reflection helpers that format a type name in a readable generic form and collect members across
 * a type's base classes and interfaces. The member lookups walk the derived type first, then its
 * base chain, then its interfaces. They key results by name, so the first member found for a name
 * is the one kept.
 */
using Ixnoria.Common.Log;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Ixnoria
{
	public static class TypeExt
	{
		public static string ToDescriptiveString(this Type type)
		{
			try
			{
				if (type.IsGenericType)
				{
					var genericTypeArguments = type.GetGenericArguments();
					var descGenericTypeArguments = genericTypeArguments.Select(x => x.ToDescriptiveString()).ToArray();
					// The arity suffix is cut off, so Dictionary`2 with string and int arguments
					// becomes "Dictionary<String,Int32>". If a generic name has no backtick,
					// IndexOf returns -1, Substring throws, and the catch below handles it.
					var name = type.Name.Substring(0, type.Name.IndexOf('`'));
					return name + "<" + string.Join(",", descGenericTypeArguments) + ">";
				}
				else
				{
					return type.Name;
				}
			}
			catch (Exception ex)
			{
				ActiveLogger.Instance.LogError("Error during formatting type to descriptive string", ex);

				// After logging, it falls back to the framework's full type name, so formatting
				// never throws to the caller.
				return type.ToString();
			}
		}

		public static MemberInfo GetMemberIncludingInheritedTypes(this Type type, string serachedMemberName)
		{
			// The default flags cover instance members only, so static members are never returned
			// here.
			return GetMemberIncludingInheritedTypes(type, serachedMemberName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
		}

		public static MemberInfo GetMemberIncludingInheritedTypes(this Type type, string serachedMemberName, BindingFlags bindingFlags)
		{
			var memberInfos = GetMembersIncludingInheritedTypes(type, bindingFlags);
			// Returns null when no collected member has that exact, case-sensitive name.
			return memberInfos.FirstOrDefault(x => x.Name == serachedMemberName);
		}

		public static MemberInfo[] GetMembersIncludingInheritedTypes(this Type type)
		{
			return GetMembersIncludingInheritedTypes(type, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
		}

		public static MemberInfo[] GetMembersIncludingInheritedTypes(this Type type, BindingFlags bindingFlags)
		{
			// Keyed by name, so overloads and shadowed base members collapse into one entry per
			// name.
			var members = new Dictionary<string, MemberInfo>();
			FetchMembers(type, bindingFlags, members);

			return members.Values.ToArray();
		}

		public static PropertyInfo[] GetPropertiesIncludingInheritedTypes(this Type type)
		{
			return GetMembersIncludingInheritedTypes(type)
				.Where(x => x is PropertyInfo)
				.Cast<PropertyInfo>()
				.ToArray();
		}

		public static PropertyInfo[] GetPropertiesIncludingInheritedTypes(this Type type, BindingFlags bindingFlags)
		{
			return GetMembersIncludingInheritedTypes(type, bindingFlags)
				.Where(x => x is PropertyInfo)
				.Cast<PropertyInfo>()
				.ToArray();
		}

		/// <summary>
		/// The recursion stops when BaseType is null, which is past the top of the class chain or
		/// at an interface.
		/// </summary>
		private static void FetchMembers(this Type type, BindingFlags bindingFlags, Dictionary<string, MemberInfo> members)
		{
			if (type == null)
			{
				return;
			}

			var newMembers = type.GetMembers(bindingFlags);
            foreach (var member in newMembers)
            {
                // The first name seen wins, and derived types are visited before bases, so a
                // derived member hides a base member with the same name.
                if (!members.ContainsKey(member.Name))
                {
                    members.Add(member.Name, member);
                }
            }

            FetchMembers(type.BaseType, bindingFlags, members);
			// GetInterfaces already includes inherited interfaces, so some are visited more than
			// once, but the name check keeps duplicates out.
			foreach (var interfaceType in type.GetInterfaces())
			{
				FetchMembers(interfaceType, bindingFlags, members);
			}
		}
	}
}
