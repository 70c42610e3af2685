/*
 * Carries the launcher's command-line options, which the CommandLine library binds through the
 * Option attributes, and lets code build the same options in memory. Two values travel as text on
 * the command line and as objects in code: the database configuration as Base64 of UTF-8 JSON, and
 * the server date as a fixed-pattern string. Each property of such a pair has a setter that
 * rewrites the private field behind its partner, so reading either form returns the last value
 * assigned through either one. Both database setters use _parser, so every constructor creates it
 * before any setter can run.
 */
using Ixnoria.Common.Configuration;
using Ixnoria.Common.Configuration.Interfaces;
using Ixnoria.Launcher.Client.Parsers;
using CommandLine;
using System;
using System.Globalization;
using System.Text;
using static System.Net.WebRequestMethods;

namespace Ixnoria.Launcher.Client.Arguments
{
    public class LauncherClientOptions
    {
        /// <summary>
        /// Used by both database setters; it stays null until a constructor assigns it.
        /// </summary>
        IParser _parser;
        private DateTime _currentServerDate;
        private DatabaseConfiguration _databaseConfiguration;
        private string _databaseConfigurationBase64;
        private string _currentServerDateString;

        [Option("Identyfication", Required = true)]
        public string Identyfication { get; set; }
        [Option("Name", Required = true)]
        public string ApplicationName { get; set; }
        [Option("IxnoriaConnectionStringData", Required = true)]
        public string DatabaseConfigurationBase64
        {
            get => _databaseConfigurationBase64;
            set
            {
                _databaseConfigurationBase64 = value;
                // Invalid Base64 makes Convert.FromBase64String throw, so a malformed value throws
                // from this setter after the raw text has been stored, while
                // _databaseConfiguration keeps its old value.
                var jsonString = Encoding.UTF8.GetString(Convert.FromBase64String(value));
                _databaseConfiguration = _parser.Deserialize<DatabaseConfiguration>(jsonString);
            }
        }
        [Option("LicenseAmount", Required = false)]
        public int? LicenseAmount { get; set; }
        [Option("LicenseType", Required = false)]
        public int? LicenseType{ get; set; }
        [Option("LauncherId", Required = false)]
        public Guid LauncherId { get; set; }

        [Option("OrganizationId", Required = false)]
        public Guid OrganizationId { get; set; }

        [Option("OrganizationId_INT", Required = false)]
        public int OrganizationId_INT { get; set; }

        [Option("CurrentServerDate", Required = false)]
        public string CurrentServerDateString
        {
            get => _currentServerDateString;
            set
            {
                _currentServerDateString = value;
                // The pattern must be the same as the one in CurrentServerDate so that both forms
                // round-trip. For example, "2024-03-05_21-15-30_250" gives 21:15:30.250 UTC, the
                // launcher passing the server's UTC time.
                const string format = "yyyy-MM-dd_HH-mm-ss_fff";
                // ParseExact throws if the text departs from the pattern, for example when the
                // millisecond part is missing.
                _currentServerDate = DateTime.ParseExact(_currentServerDateString, format, CultureInfo.InvariantCulture,
                    DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);
            }
        }

        [Option("DemoVersion", Required = false)]
        public bool DemoVersionBool { get;set; }

        public DateTime CurrentServerDate
        { 
            get => _currentServerDate; 
            set
            {
                _currentServerDate = value;
                const string format = "yyyy-MM-dd_HH-mm-ss_fff";
                // The default DateTime passed by the second constructor becomes
                // "0001-01-01_00-00-00_000".
                _currentServerDateString = _currentServerDate.ToString(format);
            }
        }

        public DatabaseConfiguration DatabaseConfiguration
        {
            get => _databaseConfiguration;
            set
            {
                _databaseConfiguration = value;
                var jsonString = _parser.Serialize(value);
                _databaseConfigurationBase64 = Convert.ToBase64String(Encoding.UTF8.GetBytes(jsonString));
            }
        }

        public LauncherClientOptions()
        {
            _parser = new JsonParser();
        }

        public LauncherClientOptions(string identyfication, string applicationName, DatabaseConfiguration ixnoriaDatabaseConfiguration, int licenseAmount = -1, int licenseType = -1, Guid launcherId = default, Guid organizationId = default,int organizationId_INT = 0,DateTime currentServerDate = default)
        {
            _parser = new JsonParser();
            Identyfication = identyfication;
            ApplicationName = applicationName;
            DatabaseConfiguration = ixnoriaDatabaseConfiguration;
            // Omitted license arguments arrive as -1, so these nullable properties hold -1 rather
            // than null when the object is built through this constructor.
            LicenseAmount = licenseAmount;
            LicenseType = licenseType;
            LauncherId = launcherId;
            OrganizationId = organizationId;
            OrganizationId_INT = organizationId_INT;
            CurrentServerDate = currentServerDate;
        }
    }
}
