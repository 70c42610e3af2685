/*
 * Reads, creates and applies a JSON startup settings file kept in the application's parent folder.
 * StartupConfiguration holds the settings: a standalone flag, a flag for mock assemblies, and a
 * list of assembly file names. EnsureConfigExists writes a default file when none exists, and
 * GetConfiguration deserializes it into either the settings or an error text.
 * ConfigureServiceCollection takes those settings and loads each named assembly so it can register
 * services on the given collection. The methods share only the file path computed once in
 * StartupConfigurator; GetConfiguration and ConfigureServiceCollection log their failures and
 * report them through returned tuples.
 */
using Ixnoria.Common.Log;
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Ixnoria.Utils.Startup
{
    /// <summary>
    /// Contains settings of program needed to be saved when started.
    /// </summary>
    [Serializable]
    internal class StartupConfiguration : IStartupConfiguration
    {
        /// <summary>
        /// Defaults to true here, and EnsureConfigExists also sets it to true explicitly when it
        /// writes the default file.
        /// </summary>
        public virtual bool StandaloneStartup { get; set; } = true;
        /// <summary>
        /// Specify if mock assemblies will be loaded if found
        /// </summary>
        public virtual bool LoadMockAssemblies { get; set; } = true;
        /// <summary>
        /// Specify names of assemblies
        /// </summary>
        public virtual string[] NamesOfMockAssembliesWithServiceCollectionConfiguration { get; set; } = Array.Empty<string>();
    }

    public static class StartupConfigurator
    {
        /// <summary>
        /// Computed once, when the class is first used, as StartupConfiguration.json inside the
        /// folder given by MyPath.Instance.AppParentPathString; the methods that touch the file all
        /// use this one path.
        /// </summary>
        private static readonly string StartupConfigurationFilePath = Path.Combine(
            MyPath.Instance.AppParentPathString, "StartupConfiguration.json");

        /// <summary>
        /// Gets configuration of program. If failed - prints error to active logger.
        /// </summary>
        public static (IStartupConfiguration? configuration, string? error) GetConfiguration()
        {
            try
            {
                // A missing file is not an error: a warning is logged and (null, null) comes back,
                // which callers can tell apart from a failed read because that returns a non-null
                // error text.
                if (!File.Exists(StartupConfigurationFilePath))
                {
                    Ixnoria.Common.Log.ActiveLogger.Instance.LogWarning(
                        nameof(GetConfiguration), nameof(StartupConfigurator),
                        $"Startup configuration file does not exist.", 21
                    );
                    return (null, null);
                }

                var file = File.ReadAllText(StartupConfigurationFilePath);
                // A parse failure throws, and a null result is turned into an exception below, so
                // both end in the catch block with the same error text.
                var cfg = Serialization.JsonSerialization.Default.Deserialize<StartupConfiguration>(file);

                if (cfg == null)
                {
                    throw new Exception("Failed to read startup configuration.");
                }
                return (cfg, null);
            }
            catch (Exception ex)
            {
                var err = $"Unable to load startup configuration";
                Ixnoria.Common.Log.ActiveLogger.Instance.LogError(
                    err, ex,
                    nameof(GetConfiguration), nameof(StartupConfigurator),
                    37
                );
                // Only the fixed message is returned; the exception detail goes to the log alone.
                return (null, err);
            }
        }

        /// <summary>
        /// If configuration file does not exist - creates a new one.
        /// </summary>
        public static void EnsureConfigExists()
        {
            // An existing file is never overwritten, even when its contents fail to parse.
            if (File.Exists(StartupConfigurationFilePath))
            {
                return;
            }

            // The default list names two assembly files that ConfigureServiceCollection later
            // resolves in the application's parent folder; LoadMockAssemblies keeps its property
            // default of true.
            var configuration = new StartupConfiguration
            {
                StandaloneStartup = true,
                NamesOfMockAssembliesWithServiceCollectionConfiguration =
                new string[] { "Ixnoria.Database.MockData.dll", "Ixnoria.Assets.Demo.dll" },
            };
            var serialized = Serialization.JsonSerialization.Default.Serialize(configuration);
            // Exceptions from writing the file are not caught here, so they reach the caller.
            File.WriteAllText(StartupConfigurationFilePath, serialized);
        }

        public static (bool success, string[]? errors) ConfigureServiceCollection(
            object services, IStartupConfiguration? configuration)
        {
            // A null configuration, which GetConfiguration returns when the file is missing or
            // unreadable, ends here with a single error entry, and nothing is loaded.
            if (services == null || configuration == null)
            {
                return (false, new string[] { "Service collection == null" });
            }

            var errors = new System.Collections.Generic.List<string>();
            // A null name list is treated as empty. Each assembly is handled on its own: a failure
            // adds one error and moves on, so one bad name does not stop the rest.
            foreach (var name in configuration.NamesOfMockAssembliesWithServiceCollectionConfiguration ?? Array.Empty<string>())
            {
                Assembly? ass = null;
                Type[] types;
                var error = $"Failed to configure service collection from assembly '{name}'.";

                try
                {
                    var path = Path.Combine(MyPath.Instance.AppParentPathString, name);
                    ass = Assembly.LoadFrom(path);
                    if (ass == null)
                    {
                        Ixnoria.Common.Log.ActiveLogger.Instance.LogError(error, $"Unable to load startup assembly", nameof(ConfigureServiceCollection), nameof(StartupConfigurator), 87);
                        errors.Add(error);
                        continue;
                    }

                    // GetTypes can throw too, for instance when a dependency of the loaded
                    // assembly cannot be found.
                    types = ass.GetTypes();
                }
                catch (Exception ex)
                {
                    Ixnoria.Common.Log.ActiveLogger.Instance.LogError(error, ex, nameof(ConfigureServiceCollection), nameof(StartupConfigurator), 94);
                    errors.Add(error);
                    continue;
                }
                // Public static methods are collected from every type in the assembly.
                var methods = types.SelectMany(x => x.GetMethods().Where(m => m.IsStatic && m.IsPublic));
                var method = methods
                    .Where(x =>
                    {
                        var parameters = x.GetParameters();
                        if (parameters.Length != 1)
                        {
                            return false;
                        }
                        var parameter = parameters.Single();
                        // Only the simple type name is compared, so a parameter of any type named
                        // IServiceCollection in any namespace matches. The method's own name is
                        // not checked, and the first match in type order is used.
                        if (parameter.ParameterType.Name == "IServiceCollection")
                        {
                            return true;
                        }
                        return false;
                    })
                    .FirstOrDefault();

                if (method == null)
                {
                    error = "Failed to configure service collection from assembly '" + name + "'.";
                    Ixnoria.Common.Log.ActiveLogger.Instance.LogError(error, $"The assembly does not contain method 'ConfigureServices(IServiceCollection)' to add configured services to service collection", nameof(ConfigureServiceCollection), nameof(StartupConfigurator), 127);
                    errors.Add(error);
                }
                else
                {
                    try
                    {
                        // A null target is passed because the method is static; an exception
                        // thrown inside it arrives wrapped in a TargetInvocationException and is
                        // logged as one error for this assembly.
                        method.Invoke(null, new object[] { services });
                    }
                    catch (Exception ex)
                    {
                        error = "Failed to configure service collection from assembly '" + name + "'.";
                        Ixnoria.Common.Log.ActiveLogger.Instance.LogError(error, ex,
                            nameof(ConfigureServiceCollection), nameof(StartupConfigurator), 139);
                        errors.Add(error);
                    }
                }
            }

            // Success needs every listed assembly to load and run its method, and an empty list
            // yields (true, null). For example, two names where the second file is missing give
            // false with one error naming that file.
            if (errors.Any())
            {
                return (false, errors.ToArray());
            }
            return (true, null);
        }
    }
}
