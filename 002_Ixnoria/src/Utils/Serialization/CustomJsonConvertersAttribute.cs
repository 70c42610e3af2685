/*
 * Lets a class name the Json.NET converter types it needs, so that deserialization can pick them
 * up by reflection. GetCustomConvertersIfAny reads the attribute from a type and creates the
 * converter instances, or returns an empty array when the attribute is absent.
 */
using System;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;

namespace Ixnoria.Utils.Serialization
{
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class CustomJsonConvertersAttribute : Attribute
	{
		public CustomJsonConvertersAttribute(params Type[] converters)
		{
			// A null array and an empty array both fail this test, so the attribute always holds
			// at least one converter type.
			if (converters?.Any() != true)
				throw new ArgumentNullException($"Nie podano konwerterów '{nameof(converters)}'");

			this.Converters = converters.ToArray();
		}

		// ==================================================
		// #Public Properties#
		public Type[] Converters { get; }

		// ==================================================
		// #Public Methods#
		public JsonConverter[] MaterializeConverters() => Converters.Select(x => (JsonConverter)Activator.CreateInstance(x)).ToArray();

		public static JsonConverter[] GetCustomConvertersIfAny<T>() => GetCustomConvertersIfAny(typeof(T));

		public static JsonConverter[] GetCustomConvertersIfAny(Type type)
		{
			//unbox from attribute
			CustomJsonConvertersAttribute customConvertersAttr = type.GetCustomAttribute<CustomJsonConvertersAttribute>();
			if (customConvertersAttr == null)
				return Array.Empty<JsonConverter>();
			JsonConverter[] customConverters = customConvertersAttr.MaterializeConverters();
			//final results
			return customConverters.ToArraySafe();
		}
	}
}
