/*
 * Wraps Json.NET serialization behind IJsonSerialization and exposes a shared instance through
 * Default. The plain overloads pass straight to JsonConvert. The WithDefaultSettings overloads
 * build a fresh settings object and apply fixed reference, null and binder options plus a TimeSpan
 * converter, then run the caller's extra configuration. Deserialization also adds any converters
 * named by CustomJsonConvertersAttribute on the target type.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters;
using System.Text.RegularExpressions;
using Ixnoria.Common.Log;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace Ixnoria.Utils.Serialization
{
	public class JsonSerialization : IJsonSerialization
	{
		// ==================================================
		// #Private Fields#
		private static readonly IJsonSerialization _instance;
		/// <summary>
		/// Set once by the static constructor, so every caller shares one instance.
		/// </summary>
		public static IJsonSerialization Default => _instance;

		// ==================================================
		// #Public Methods,Implementation of IJsonSerialization#
		public String Serialize<T>(T objectToSerialize, Formatting formatting, JsonSerializerSettings settings)
		{
			String result = JsonConvert.SerializeObject(objectToSerialize, formatting, settings);
			return result;
		}

		public T Deserialize<T>(String json, JsonSerializerSettings settings)
		{
			T result = JsonConvert.DeserializeObject<T>(json, settings);
			return result;
		}

		public String Serialize<T>(T objectToSerialize)
		{
			// No settings are passed, so Json.NET's global default settings apply apart from the
			// indentation.
			String result = JsonConvert.SerializeObject(objectToSerialize, Formatting.Indented);
			return result;
		}

		public T Deserialize<T>(String json)
		{
			T result = JsonConvert.DeserializeObject<T>(json);
			return result;
		}

		public Object Deserialize(String json)
		{
			Object result = JsonConvert.DeserializeObject(json);
			return result;
		}

		public String SerializeWithDefaultSettings<T>(T objectToSerialize, Action<JsonSerializerSettings> additionalConfiguration = null)
		{
			(Formatting formatting, var settings) = GetDefaultSettingsInternal(additionalConfiguration);

			// Only the default settings are used here; converters from
			// CustomJsonConvertersAttribute are consulted only when deserializing.
			return Serialize(objectToSerialize, formatting, settings);
		}

		public T DeserializeWithDefaultSettings<T>(String json, Action<JsonSerializerSettings> additionalConfiguration = null)
		{
			var settings = GetDefaultSettingsInternal(additionalConfiguration).Item2;

			// These converters are added after additionalConfiguration has run, so they come after
			// any converters that the callback added.
			var customConverters = CustomJsonConvertersAttribute.GetCustomConvertersIfAny<T>();
			foreach (var converter in customConverters)
			{
				settings.Converters.Add(converter);
			}

			return Deserialize<T>(json, settings);
		}

		public JsonSerializerSettings GetDefaultSettings(Action<JsonSerializerSettings> additionalConfiguration = null)
		{
			// A new settings object is built on each call, so converters added by one call never
			// carry over to the next.
			JsonSerializerSettings settings = new JsonSerializerSettings();
			ApplyDefaultSettings(settings, additionalConfiguration);

			return settings;
		}

		public void ApplyDefaultSettings(JsonSerializerSettings settings, Action<JsonSerializerSettings> additionalConfiguration = null)
		{
			settings.ConstructorHandling              = ConstructorHandling.AllowNonPublicDefaultConstructor;
			// Objects are written with $id and later occurrences as $ref, while
			// ReferenceLoopHandling.Ignore skips members that would loop back.
			settings.PreserveReferencesHandling       = PreserveReferencesHandling.Objects;
			settings.ObjectCreationHandling           = ObjectCreationHandling.Auto;
			settings.ReferenceLoopHandling          = ReferenceLoopHandling.Ignore;
			settings.TypeNameAssemblyFormatHandling = TypeNameAssemblyFormatHandling.Simple;
			settings.SerializationBinder            = new NetCoreSerializationBinder();
			// With TypeNameHandling.None no type names are written by default, so the binder only
			// comes into play where a callback or a member setting enables type names.
			settings.TypeNameHandling               = TypeNameHandling.None;
			settings.NullValueHandling              = NullValueHandling.Include;
			settings.TypeNameAssemblyFormat         = FormatterAssemblyStyle.Full;
			settings.Converters.Add(new TimeSpanToStringConverter());

			// The callback runs last, so it can override any of the defaults set above.
			if (additionalConfiguration != null)
			{
				additionalConfiguration(settings);
			}
		}

		// ==================================================
		// #Private Methods#
		private (Formatting, JsonSerializerSettings) GetDefaultSettingsInternal(Action<JsonSerializerSettings> additionalConfiguration = null)
		{
			return (Formatting.Indented, GetDefaultSettings(additionalConfiguration));
		}

		// ==================================================
		// #Constructors#
		static JsonSerialization()
		{
			// The static constructor runs before Default is first read, so Default is never null.
			_instance = new JsonSerialization();
		}

		// ==================================================
		// #Classes#
		public class TimeSpanToStringConverter : JsonConverter<TimeSpan>
		{
			public override TimeSpan ReadJson(JsonReader reader, Type objectType, TimeSpan existingValue, Boolean hasExistingValue, JsonSerializer serializer)
			{
				// A null token value leaves t null, and TimeSpan.Parse(null) throws
				// ArgumentNullException.
				var t = reader.Value?.ToString();
				return TimeSpan.Parse(t);
			}

			public override void WriteJson(JsonWriter writer, TimeSpan value, JsonSerializer serializer)
			{
				// Json.NET writes a TimeSpan as a string such as "01:30:00" for 90 minutes, which
				// TimeSpan.Parse in ReadJson turns back into 1 hour 30 minutes.
				writer.WriteValue(value);
			}
		}

		/// <summary>
		/// Based on https://stackoverflow.com/a/59616509
		/// </summary>
		private class NetCoreSerializationBinder : DefaultSerializationBinder
		{
			// ==================================================
			// #Private Fields#
			private static readonly Regex regex = new Regex("PATTERN_PLACEHOLDER");
			/// <summary>
			/// Holds the final names for each type, so the rewriting below runs once per type.
			/// </summary>
			private static readonly ConcurrentDictionary<Type, (String, String)> cache = new ConcurrentDictionary<Type, (String, String)>();

			// ==================================================
			// #Public Methods#
			public override void BindToName(Type serializedType, out String assemblyName, out String typeName)
			{
				// The base binder runs before the cache check, and its outputs are overwritten
				// when a cached pair exists.
				base.BindToName(serializedType, out assemblyName, out typeName);

				if (cache.TryGetValue(serializedType, out var names))
				{
					(assemblyName, typeName) = names;
					return;
				}
				// The case-insensitive check rewrites only assembly names that contain
				// ".NETCoreApp".
				if (assemblyName.AsSpan().Contains(".NETCoreApp".AsSpan(), StringComparison.OrdinalIgnoreCase))
				{
					assemblyName = regex.Replace(assemblyName, ", Version=3.0.0.0");
				}
				// The type name is rewritten only when it mentions System.Collections.Generic,
				// ignoring case.
				if (typeName.AsSpan().Contains("System.Collections.Generic".AsSpan(), StringComparison.OrdinalIgnoreCase))
				{
					typeName = regex.Replace(typeName, ", mscorlib");
				}
				// When two threads race on one type, TryAdd keeps the first result and the other
				// thread simply returns its own values.
				cache.TryAdd(serializedType, (assemblyName, typeName));
			}
		}

		/// <summary>
		/// Because the Obsolete error flag is true, any code that references this class fails to
		/// compile.
		/// </summary>
		[Obsolete("Ta klasa stanowi próbę obejścia problemu deserializacji, która pogryzła się z obfuskacją. Rozwiązaniem problemu okazał się być wtedy 'TypeNameAssemblyFormatHandling.Full' w 'JsonSerializerSettings'. Dopóki wszystko działa, nie kombinować z tym.", true)]
		private class IxnoriaSerializationBinder : DefaultSerializationBinder, ILoggable
		{
			// ==================================================
			// #Public Methods#
			public override void BindToName(Type serializedType, out String assemblyName, out String typeName)
			{
				LogInfo(new String[] { $"Znaleziono typ: {serializedType.FullName}"});
				
				base.BindToName(serializedType, out assemblyName, out typeName);

				LogInfo(new String[] {$"Wartość '{nameof(assemblyName)}': '{assemblyName ?? "BRAK WARTOŚCI"}'.",
									  $"Wartość '{nameof(typeName)}': {typeName ?? "BRAK WARTOŚCI"}"});
			}
			public override Type BindToType(String assemblyName, String typeName)
			{
				LogInfo(new String[] {
										$"Wywołano metodę '{nameof(BindToType)}'. '{nameof(assemblyName)}': {assemblyName}.",
										$"'{nameof(typeName)}': {typeName}."});

				LogInfo(new String[] {
										$"Wywołano metodę '{nameof(BindToType)}'. '{nameof(assemblyName)}': {assemblyName}.",
										$"'{nameof(typeName)}': {typeName}."});

				// LoadWithPartialName returns null when it cannot load the assembly, which leads
				// to a search of the loaded assemblies below.
				var assembly = Assembly.LoadWithPartialName(assemblyName);

				if (assembly == null)
				{
					String shortAssemblyName = assemblyName;
					String[] assemblyParts = assemblyName.Split(new Char[] { ',' });
					if (assemblyParts.Length > 0)
					{
						shortAssemblyName = assemblyParts[0];
					}

					// search in assemblies
					Assembly[] loadedAssemblies = AppDomain.CurrentDomain.GetAssemblies();

					foreach (Assembly a in loadedAssemblies)
					{
						// A loaded assembly matches on its simple name, its full name, or the
						// shortened name, and the first match wins.
						if (a.GetName().Name == assemblyName || a.FullName == assemblyName || a.GetName().Name == shortAssemblyName)
						{
							assembly = a;
							break;
						}
					}
				}

				if (assembly == null)
				{
					throw new JsonSerializationException($"Could not load assembly '{assemblyName}'.");
				}

				LogInfo(new String[] { $"Załadowano wstępnie assembly: {assembly}."});

				// type is in a try catch in base serializer so we don't need to try catch here error is handled when type is null
				Type type = assembly.GetType(typeName);

				LogInfo(new String[] { $"Typ wynikowy o następującej nazwie: '{type?.FullName}'."});

				if (type == null)
				{
					throw new JsonSerializationException($"Could not find type '{typeName}' in assembly '{assembly.FullName}'.");
				}

				return type;
			}
			
			// ==================================================
			// #Private Methods#
			private void LogInfo(String[] msgs, [CallerFilePath] String filePath = null, [CallerMemberName] String memberName = null, [CallerLineNumber] Int32 line = 0)
			{
				// Each message is placed on its own line after a leading newline, and a trailing
				// newline is added, so the block stands apart in the log.
				var allMsgs = String.Empty;
				foreach (var msg in msgs)
				{
					allMsgs += Environment.NewLine + msg;
				}
				allMsgs += Environment.NewLine;
				// The caller file, member and line captured by the optional parameters are passed
				// on, so the log entry names the calling binder method rather than LogInfo.
				this.Log(allMsgs, filePath, memberName, line);
			}
		}
	}
}
