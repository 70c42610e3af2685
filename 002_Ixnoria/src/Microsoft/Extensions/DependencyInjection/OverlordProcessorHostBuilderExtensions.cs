/*
 * Registers the Overlord processor's services in a DI container. These are the mediator; a handler
 * resolver built from a container lookup and the KK and KSQL processor assemblies; the classes in
 * those same two assemblies that can be assigned to IOverlordTaskHandler; and the converters,
 * validators and helpers they use. The resolver and the scan use the same assemblies, so handler
 * types the resolver asks for can be found in the container. The TryAdd calls leave an earlier
 * registration of the same service type in place.
 */
using Ixnoria.Overlord.Core.Processor;
using Ixnoria.Overlord.Processor.Common;
using Ixnoria.Overlord.Processor.KK.Services;
using Ixnoria.Overlord.Processor.KSQL.Services;
using Ixnoria.Overlord.Processor.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.Mediator;

namespace Microsoft.Extensions.DependencyInjection
{
    using System;

    using Ixnoria.Common.Validators;
    using Ixnoria.Common.Validators.Interfaces;
    using Ixnoria.Overlord.Processor.KSQL.Services.Interfaces;
    using Ixnoria.Utils;

    using Microsoft.Extensions.DependencyInjection.Extensions;

    using Scrutor;

    internal static class OverlordProcessorHostBuilderExtensions
    {
        internal static IServiceCollection AddOverlordProcessor(this IServiceCollection services)
        {
            services.AddSingleton<IOverlordMediator, OverlordMediator>();

            // The factory hands the resolver a local function over the container. GetService
            // returns null for an unregistered type, and casting null to the interface gives null
            // rather than throwing.
            services.AddSingleton<IHandlerResolver, HandlerResolver>(sp =>
		    {
				IOverlordTaskHandler ResolveHandler(Type type)
				{
					object service = sp.GetService(type);
					return (IOverlordTaskHandler)service;
				}

				return new HandlerResolver(
				    ResolveHandler,
				    Ixnoria.Overlord.Processor.KK._AssemblyHook.CurrentAssembly,
				    Ixnoria.Overlord.Processor.KSQL._AssemblyHook.CurrentAssembly);
		    });

            // Scrutor scans both processor assemblies and includes non-public classes (publicOnly:
            // false). No service type or lifetime is chosen here, so Scrutor's defaults apply.
            services.Scan(config => config
                .FromAssemblies(
                    Ixnoria.Overlord.Processor.KK._AssemblyHook.CurrentAssembly,
                    Ixnoria.Overlord.Processor.KSQL._AssemblyHook.CurrentAssembly
                )
                .AddClasses(filter => filter.AssignableTo<IOverlordTaskHandler>(), publicOnly: false));

            services.AddSingleton<IDefaultSzablonPismaService, DefaultSzablonPismaService>();

            // The KK and KSQL namespaces each declare their own IAdresConverter, so each interface
            // is bound to its own implementation.
            services.AddSingleton<Ixnoria.Overlord.Processor.KK.Services.IAdresConverter, Ixnoria.Overlord.Processor.KK.Services.AdresConverter>();

            services.AddSingleton<Ixnoria.Overlord.Processor.KSQL.Services.Interfaces.IAdresConverter, Ixnoria.Overlord.Processor.KSQL.Services.AdresConverter>();

            // If a validator was registered before this call, that registration is kept and this
            // one is skipped.
            services.TryAddSingleton<INumerRachunkuValidator, NumerRachunkuValidator>();

            services.TryAddSingleton<IKodPocztowyValidator, KodPocztowyValidator>();

            services.TryAddSingleton<INumerTelefonuValidator, NumerTelefonuValidator>();

            services.TryAddSingleton<IPeselValidator, PeselValidator>();

            services.TryAddSingleton<IRachunkiBankoweConverter, RachunkiBankoweConverter>();
            services.TryAddSingleton<IKosztyPersistenceService, KosztyPersistenceService>();

            services.TryAddSingleton<IClock, Clock>();

            services.AddSingleton<IRecursiveDataByIdentifiersDownloader, RecursiveDataByIdentifiersDownloader>();
            services.AddSingleton<IAdresComparer, AdresComparer>();

            return services;
        }
    }
}
