using Ixnoria.Utils.Encryption;

namespace Ixnoria.Launcher.Client
{
    /// <summary>
    /// Provides methods to create unique mutex names by appending a hash of the original name with a prefix.
    /// </summary>
    public static class MutexNameCreator
    {
        /// <summary>
        /// Creates a "WorkingMutex" name.
        /// </summary>
        /// <param name="name">The input name.</param>
        /// <returns>A concatenated string combining the "WorkingMutex" prefix and a hash of the input name.</returns>
        public static string CreateWorkingMutexName(string name)
        {
            // Each mutex kind hashes the name with its own suffix, so the same application name
            // yields distinct, unrelated names per kind.
            var hash = GetHash(name + "WorkingMutex105");
            // The plain prefix stays readable in front of the hash; changing either suffix or
            // prefix breaks agreement with any process using the old names.
            return "WorkingMutex--" + hash;
        }

        /// <summary>
        /// Creates a "RunningMutex" name.
        /// </summary>
        /// <param name="name">The input name.</param>
        /// <returns>A concatenated string combining the "RunningMutex" prefix and a hash of the input name.</returns>
        public static string CreateRunningMutexName(string name)
        {
            var hash = GetHash(name + "RunningMutex71");
            return "RunningMutex--" + hash;
        }

        /// <summary>
        /// Creates a "LicenseMutex" name.
        /// </summary>
        /// <param name="name">The input name.</param>
        /// <returns>A concatenated string combining the "LicenseMutex" prefix and a hash of the input name.</returns>
        public static string CreateLicenseMutexName(string name)
        {
            var hash = GetHash(name + "LicenseMutex39");
            return "LicenseMutex--" + hash;
        }

        /// <summary>
        /// Creates a "HandlingMutex" name.
        /// </summary>
        /// <param name="name">The input name.</param>
        /// <returns>A concatenated string combining the "HandlingMutex" prefix and a hash of the input name.</returns>
        public static string CreateHandlingMutexName(string name)
        {
            var hash = GetHash(name + "HandlingMutex83");
            return "HandlingMutex--" + hash;
        }

        /// <summary>
        /// Gets the hash of the input string using the SHA256 algorithm.
        /// </summary>
        /// <param name="input">The input string.</param>
        /// <returns>A string representation of the SHA256 hash.</returns>
        private static string GetHash(string input)
        {
            // Every mutex name depends on this hash; all processes sharing a mutex must use the
            // same hashing to meet.
            return SHA256Hash.GenerateHash(input);
        }
    }
}
