/*
 * Holds the database configuration and raises DatabaseConfigurationChanged on every assignment,
 * including null or the same instance, so subscribers are told after each set.
 */
using Ixnoria.Common.Configuration;
using Ixnoria.Common.Configuration.Interfaces;
using Ixnoria.Launcher.Client.Parsers;
using System;

namespace Ixnoria.Launcher.Client.Configuration
{
    public class DbConfiguration : IDbConfiguration
    {
        private DatabaseConfiguration _databaseConfiguration;
        public event Action DatabaseConfigurationChanged;
        public DatabaseConfiguration DatabaseConfiguration { 
            get => _databaseConfiguration; 
            set
            {
                _databaseConfiguration = value;
                DatabaseConfigurationChanged?.Invoke();
            }
        }
    }
}
