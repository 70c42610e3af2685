using Ixnoria.Utils.Encryption;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.Launcher.Client
{
    /// <summary>
    /// Provides utility methods for creating memory-mapped file names and retrieving predefined application names.
    /// </summary>
    public static class MemoryMappedFileNameCreator
    {
        /// <summary>
        /// Predefined set of application names.
        /// </summary>
        private static readonly string[] _applications =
            {
                "Siesta", "Fiesta", "Bezrobotnik", "Kompas",
                "EPUAdnotacje2", "Alpha", "EPUAdnotacje",
                "Finito", "Nitro", "Chytrusek", "SmartSMS"
            };

        /// <summary>
        /// Gets the memory-mapped file name for the "Siesta" application.
        /// </summary>
        public static string Siesta { get => _siestaMappedFileName; }
        private static readonly string _siestaMappedFileName = Create(_applications[0]);
        /// <summary>
        /// Gets the memory-mapped file name for the "Fiesta" application.
        /// </summary>
        public static string Fiesta { get => _fiestaMappedFileName; }
        private static readonly string _fiestaMappedFileName = Create(_applications[1]);
        /// <summary>
        /// Gets the memory-mapped file name for the "Bezrobotnik" application.
        /// </summary>
        public static string Bezrobotnik { get => _bezrobotnikMappedFileName; }
        private static readonly string _bezrobotnikMappedFileName = Create(_applications[2]);
        /// <summary>
        /// Gets the memory-mapped file name for the "Kompas" application.
        /// </summary>
        public static string Kompas { get => _kompasMappedFileName; }
        private static readonly string _kompasMappedFileName = Create(_applications[3]);
        /// <summary>
        /// Gets the memory-mapped file name for the "EPUAdnotacje2" application.
        /// </summary>
        public static string EPUAdnotacje2 { get => _epuA2MappedFileName; }
        private static readonly string _epuA2MappedFileName = Create(_applications[4]);
        /// <summary>
        /// Gets the memory-mapped file name for the "Alpha" application.
        /// </summary>
        public static string Alpha { get => _alphaMappedFileName; }
        private static readonly string _alphaMappedFileName = Create(_applications[5]);
        /// <summary>
        /// Gets the memory-mapped file name for the "EPUAdnotacje" application.
        /// </summary>
        public static string EPUAdnotacje { get => _epuAMappedFileName; }
        private static readonly string _epuAMappedFileName = Create(_applications[6]);
        /// <summary>
        /// Gets the memory-mapped file name for the "Finito" application.
        /// </summary>
        public static string Finito { get => _finitoMappedFileName; }
        private static readonly string _finitoMappedFileName = Create(_applications[7]);
        /// <summary>
        /// Gets the memory-mapped file name for the "Nitro" application.
        /// </summary>
        public static string Nitro { get => _nitroMappedFileName; }
        private static readonly string _nitroMappedFileName = Create(_applications[8]);
        /// <summary>
        /// Gets the memory-mapped file name for the "Chytrusek" application.
        /// </summary>
        public static string Chytrusek { get => _chytrusekMappedFileName; }
        private static readonly string _chytrusekMappedFileName = Create(_applications[9]);

        /// <summary>
        /// Gets the memory-mapped file name for the "SmartSMS" application.
        /// </summary>
        public static string SmartSMS { get => _smartSMSMappedFileName; }
        private static readonly string _smartSMSMappedFileName = Create(_applications[10]);

        /// <summary>
        /// Gets the memory-mapped file name for the launcher "AccessToken" application.
        /// </summary>
        public static string AccessToken { get => _AccessToken; }
        private static readonly string _AccessToken = Create("AccessToken");

        /// <summary>
        /// Gets the memory-mapped file name for the launcher "LicenseAggregate" application.
        /// </summary>
        public static string LicenseAggregate { get => _LicenseAggregate; }
        private static readonly string _LicenseAggregate = Create("LicenseAggregate");

        /// <summary>
        /// Creates a unique name for a memory-mapped file based on the provided input.
        /// </summary>
        /// <param name="name">The input string to hash.</param>
        /// <returns>A string representation of the created hash.</returns>
        public static string Create(string name)
        {
#if DEBUG
            var hash = SHA256Hash.GenerateHash($"IXNORIA_LAUNCHER_DEBUG_MODE | {name}");
#else
            var hash = SHA256Hash.GenerateHash($"IXNORIA_LAUNCHER_RELEASE_MODE | {name}");
#endif
            return hash;
        }

        /// <summary>
        /// Retrieves all application names and their corresponding hashes.
        /// </summary>
        /// <param name="includePredefined">Whether to include predefined names.</param>
        /// <param name="additional">Additional application names to include.</param>
        /// <returns>An array of name-hash tuples.</returns>
        public static (string, string)[] GetAllNames(bool includePredefined = true, IEnumerable<string> additional = null)
        {
            var full = (includePredefined ? (IEnumerable<string>)_applications : new List<string>()).Concat(additional ?? new List<string>());

            var ret = full.Select(x => (x, Create(x))).ToArray();

            return ret;
        }

    }
}
