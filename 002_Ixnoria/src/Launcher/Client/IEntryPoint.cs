/*
 * A generic entry-point contract that requires T to have a parameterless constructor. It exposes
 * the configuration, the license type and amount, and an entered state, and it is disposable.
 */
using Ixnoria.Domain.Abstractions.LicenseServer.Licenses;
using System;

namespace Ixnoria.Launcher.Client
{
    public interface IEntryPoint<T> : IDisposable where T : new()
    {
        public Configuration.Configuration<T> Configuration { get; }

        Configuration.DbConfiguration DbConfiguration { get; }

        bool IsEntered { get; }

        ELicenseType LicenseType { get; }

        int LicenseAmount { get; }

        /// <summary>
        /// Takes the command-line arguments and an application name and reports success as a bool.
        /// </summary>
        bool Enter(string[] args, string applicationName);

        void UpdateConfiguration();

        void EnsureEntered();
    }
}
