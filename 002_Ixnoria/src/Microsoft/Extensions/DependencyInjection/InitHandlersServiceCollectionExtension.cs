using Ixnoria.Launcher.Core;
using Ixnoria.Launcher.Core.InitHandlers;

namespace Microsoft.Extensions.DependencyInjection
{
    /// <summary>
    /// The launcher's start-up steps: AddCore registers them, and they are linked into their flow
    /// when EntryPoint, which starts the flow, is built.
    /// </summary>
    internal static class InitHandlersServiceCollectionExtension
    {
        /// <summary>
        /// Every step is a singleton so that LinkInitHandlers wires the same instances the flow
        /// later resolves. Under a transient registration each Get would return a new, unlinked
        /// step.
        /// </summary>
        public static IServiceCollection AddInitHandlers(this IServiceCollection services)
        {
            services.AddSingleton<InitialiConfigHandler>();
            services.AddSingleton<CoreUpdateHandler>();
            services.AddSingleton<MigrationChecker>();
            services.AddSingleton<PreMigrationFixHandler>();
            services.AddSingleton<MigrationFixHandler>();
            services.AddSingleton<WelcomeDisplayChecker>();
            services.AddSingleton<WelcomeDisplayer>();
            services.AddSingleton<RegisterHandler>();
            services.AddSingleton<LicenseLoginHandler>();
            services.AddSingleton<PasswordResetHandler>();
            services.AddSingleton<PasswordResetAmbiguousHandler>();
            services.AddSingleton<LicenseVerifier>();
            services.AddSingleton<SharedConfigurationInitializer>();
            services.AddSingleton<ThirdPartyDatabaseChecker>();
            services.AddSingleton<ThirdPartyDatabaseVerifier>();
            services.AddSingleton<ThirdPartyDatabaseFixHandler>();
            services.AddSingleton<ConfigurationStateInitializer>();
            services.AddSingleton<ClientMailChecker>();
            services.AddSingleton<DiagnosticServerInitializer>();
            services.AddSingleton<DbSchemaGuardRunner>();
            services.AddSingleton<ApplicationInitializer>();
            return services;
        }

        /// <summary>
        /// The start-up flow: configuration, core update, Ixnoria database, first-run welcome or
        /// licence login, licence check, shared settings, third-party database, configuration
        /// states, client mail, diagnostics, schema audit, applications. A step that fails
        /// unexpectedly goes to an UnhandledHandler whose retry is that step.
        /// </summary>
        public static void LinkInitHandlers(this IServiceProvider provider)
        {
            // GetRequiredService throws if a step is missing from AddInitHandlers.
            T Get<T>() => provider.GetRequiredService<T>();
            var store = Get<UnhandledExceptionStore>();
            InitHandlerBase Unhandled(UnhandledTypeEnum type, InitHandlerBase retry)
            {
                // These handlers come from no container. Each call makes a new one, and all of
                // them share the one exception store.
                var handler = new UnhandledHandler(store, type);
                // Its next step is the step that failed, so a retry runs that step again.
                handler.SetHandlers(retry, null);
                return handler;
            }

            Get<InitialiConfigHandler>().SetHandlers(Get<CoreUpdateHandler>(), null);
            Get<CoreUpdateHandler>().SetHandlers(Get<MigrationChecker>(), Unhandled(UnhandledTypeEnum.CoreUpdate, Get<CoreUpdateHandler>()));
            // The second handler is the alternative branch. The fix path goes PreMigrationFix,
            // then MigrationFix, and back to the welcome check, or round to PreMigrationFix again.
            Get<MigrationChecker>().SetHandlers(Get<WelcomeDisplayChecker>(), Get<PreMigrationFixHandler>());
            Get<PreMigrationFixHandler>().SetHandlers(Get<MigrationFixHandler>(), null);
            Get<MigrationFixHandler>().SetHandlers(Get<WelcomeDisplayChecker>(), Get<PreMigrationFixHandler>());
            Get<WelcomeDisplayChecker>().SetHandlers(Get<WelcomeDisplayer>(), Get<LicenseLoginHandler>());
            Get<WelcomeDisplayer>().SetHandlers(Get<LicenseLoginHandler>(), Get<RegisterHandler>());
            // After registration the flow goes back through MigrationFixHandler before the welcome
            // check.
            Get<RegisterHandler>().SetHandlers(Get<MigrationFixHandler>(), Get<LicenseLoginHandler>());
            Get<LicenseLoginHandler>().SetHandlers(Get<LicenseVerifier>(), Get<PasswordResetHandler>());
            // A successful reset returns to the licence login.
            Get<PasswordResetHandler>().SetHandlers(Get<LicenseLoginHandler>(), Get<PasswordResetAmbiguousHandler>());
            Get<LicenseVerifier>().SetHandlers(Get<SharedConfigurationInitializer>(), Unhandled(UnhandledTypeEnum.LicenseVerify, Get<LicenseVerifier>()));
            Get<SharedConfigurationInitializer>().SetHandlers(Get<ThirdPartyDatabaseChecker>(), Unhandled(UnhandledTypeEnum.ConfigurationInit, Get<SharedConfigurationInitializer>()));
            Get<ThirdPartyDatabaseChecker>().SetHandlers(Get<ThirdPartyDatabaseVerifier>(), Get<ThirdPartyDatabaseFixHandler>());
            // After a fix the database is checked again, not taken as good.
            Get<ThirdPartyDatabaseFixHandler>().SetHandlers(Get<ThirdPartyDatabaseChecker>(), null);
            Get<ThirdPartyDatabaseVerifier>().SetHandlers(Get<ConfigurationStateInitializer>(), Get<ThirdPartyDatabaseFixHandler>());
            Get<ConfigurationStateInitializer>().SetHandlers(Get<ClientMailChecker>(), Unhandled(UnhandledTypeEnum.ConfigurationStateInit, Get<ConfigurationStateInitializer>()));
            // Both outcomes lead to diagnostics, so the mail check never stops the flow.
            Get<ClientMailChecker>().SetHandlers(Get<DiagnosticServerInitializer>(), Get<DiagnosticServerInitializer>());
            Get<DiagnosticServerInitializer>().SetHandlers(Get<DbSchemaGuardRunner>(), null);
            // ApplicationInitializer gets no handlers here and is the last step linked.
            Get<DbSchemaGuardRunner>().SetHandlers(Get<ApplicationInitializer>(), null);
        }
    }
}
