using System;

namespace Ixnoria {
    /// <summary>
    /// Static members hold an application-wide provider; instance members supply the default
    /// local-time behaviour that subclasses may override.
    /// </summary>
    public class DefaultDateTimeProvider : IDateTimeProvider {
        private static readonly IDateTimeProvider _default = new DefaultDateTimeProvider();
        /// <summary>
        /// Declared after _default so static initialisation order sets this to the default
        /// instance, not null.
        /// </summary>
        private static IDateTimeProvider _providerInUse = Default;

        /// <summary>
        /// Provides access to default, statically declared <see cref="IDateTimeProvider"/>, 
        /// which gives local date and time.
        /// </summary>
        public static IDateTimeProvider Default { get { return _default; } }

        /// <summary>
        ///  Provides access to <see cref="IDateTimeProvider"/>, 
        ///  which is currently injected
        /// </summary>
        public static IDateTimeProvider ProviderInUse {
            get { return _providerInUse; }
            private set { _providerInUse = value; }
        }

        /// <summary>
        /// Used to inject different <see cref="IDateTimeProvider"/> across the application. 
        /// </summary>
        /// <param name="customProvider">Provider to inject</param>
        /// <exception cref="ArgumentNullException">If null gets passed, exception is thrown</exception>
        public static void InjectCustomDateTimeProvider(IDateTimeProvider customProvider) {
            // The null check keeps ProviderInUse never null, so callers can use it without
            // checking.
            ProviderInUse = customProvider ?? throw new ArgumentNullException("customProvider");
        }

        /// <summary>
        /// Turns back to using default <see cref="IDateTimeProvider"/>. 
        /// </summary>
        public static void RestoreDefaultDateTimeProvider() {
            // Lets tests that injected a fixed clock put the shared provider back afterwards.
            ProviderInUse = Default;
        }

        /// <summary>
        /// Gets local DateTime.
        /// </summary>
        public virtual DateTime Now { get { return DateTime.Now; } }

        /// <summary>
        /// Gets current local DateTime as String
        /// </summary>
        public virtual string NowAsString { get { return ConvertToString(Now); } }

        /// <summary>
        /// Converts date to string format
        /// </summary>
        /// <param name="date">Date to convert</param>
        /// <returns>String representation of date.</returns>
        public virtual string ConvertToString(DateTime date) {
            // Day first, 24-hour clock; 5 March 2024 14:07:09 gives "05.03.2024 14:07:09".
            return date.ToString("dd.MM.yyyy HH:mm:ss");
        }
    }
}
