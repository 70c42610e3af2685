/*
 * Links a seed name to the name of a database setting, along with a version number.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Launcher.Models
{
    public class DatabaseSeedInfo
    {
        private string _name;
        private string _databaseSettingName;
        private int _version;

        public string Name { get => _name; set => _name = value; }
        public string DatabaseSettingName { get => _databaseSettingName; set => _databaseSettingName = value; }
        /// <summary>
        /// The constructor does not set Version, so it stays 0 until assigned.
        /// </summary>
        public int Version { get => _version; set => _version = value; }

        public DatabaseSeedInfo(string name, string databaseSettingName)
        {
            Name = name;
            DatabaseSettingName = databaseSettingName;
        }
    }
}
