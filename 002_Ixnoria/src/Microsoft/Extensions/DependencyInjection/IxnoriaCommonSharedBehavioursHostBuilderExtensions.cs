/*
 * Registers the shared behaviour services in a Microsoft dependency-injection container, exposes
 * initializable singletons under their initializer interfaces, and starts the pipeline
 * configuration chain. The core method uses TryAdd, so a service type that is already registered
 * keeps its earlier registration. The initializable method only sees registrations made before it
 * runs, so it must be called after the singletons it should pick up.
 */
using System;
using System.Linq;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.Collections;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Memento;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Initialization;
using Ixnoria.Common.Shared.Behaviours.Caching.Collections;
using Ixnoria.Common.Shared.Behaviours.Caching.SingleValues;
using Ixnoria.Common.Shared.Behaviours.Initialization;
using Ixnoria.Common.Shared.Behaviours.Memento;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Observer.Broadasting;
using Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour.Events;
using Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour.Validation;
using Ixnoria.Common.Shared.Behaviours.Observer.Broadasting;
using Ixnoria.Common.Shared.Behaviours.Observer.Broadasting.GlobalImplementation.Abstraction;
using Ixnoria.Common.Shared.Behaviours.Observer.Broadasting.PipelineBehaviour.Events;
using Ixnoria.Common.Shared.Behaviours.PipelineBehaviour;
using Ixnoria.Common.Shared.Behaviours.PipelineBehaviour.Events;
using Ixnoria.Common.Shared.Behaviours.PipelineBehaviour.Validation;
using Ixnoria.CRM.Application.DataStorages;

namespace Microsoft.Extensions.DependencyInjection;

public static class IxnoriaCommonSharedBehavioursHostBuilderExtensions
{
    public static IServiceCollection AddIxnoriaCommonSharedBehaviours(this IServiceCollection services)
    {
        // The container gives each descriptor its own singleton, so these two service types
        // resolve to separate GlobalBroadcastingService objects; the same holds for the two
        // accessor registrations below.
        services.TryAddSingleton(typeof(IBroadcastingService<IGlobalPublishingBroadcastingPayload>), typeof(GlobalBroadcastingService));
        services.TryAddSingleton(typeof(IGlobalBroadcastingService), typeof(GlobalBroadcastingService));
        services.TryAddSingleton(typeof(IPipelineProgressService), typeof(PipelineProgressService));
        services.TryAddSingleton(typeof(IPipelineValidatorBroadcastingService), typeof(PipelineValidatorBroadcastingService));

        services.TryAddSingleton<IStateControllerProvider, StateControllerProvider>();
        services.TryAddSingleton(typeof(IBroadcastingControllerAccessor<IGlobalPublishingBroadcastingPayload>), typeof(GlobalBroadcastingControllerAccessor));
        services.TryAddSingleton(typeof(IGlobalBroadcastingControllerAccessor), typeof(GlobalBroadcastingControllerAccessor));
        services.TryAddSingleton(typeof(IPipelineProgressServiceBroadcastingControllerAccessor), typeof(PipelineProgressBroadcastingControllerAccessor));
        services.TryAddSingleton(typeof(IPipelineValidatorBroadcastingServiceControllerAccessor), typeof(PipelineValidatorBroadcastingServiceControllerAccessor));

        services.TryAddSingleton<IStoreProvider, StoreProvider>();
        services.TryAddSingleton<IStoreControllerProvider, StoreControllerProvider>();
        services.TryAddSingleton<IMementoCaretakerFactory, MementoCaretakerFactory>();
        services.TryAddSingleton<Initializer>();

        return services;
    }

    /// <summary>
    /// Forwards matching singletons to IInitializable and ISimpleInitializable, so resolving an
    /// IEnumerable of either returns the instances the container hands out under their own service
    /// types.
    /// </summary>
    public static IServiceCollection AddIxnoriaCommonSharedBehavioursInitializableSingletons(this IServiceCollection services)
    {
        Type initializableType = typeof(IInitializable);
        // A descriptor matches if its implementation type or its service type implements the
        // interface. Factory and instance registrations have no ImplementationType, and
        // IsAssignableFrom(null) is false, so only their service type is checked. Excluding
        // IInitializable itself keeps forwards already in the list from matching again, and
        // ToArray takes a snapshot before the loop adds to the collection.
        var singletonInitializables = services.Where(x => x.Lifetime == ServiceLifetime.Singleton
                                                                && x.ServiceType != typeof(IInitializable)
                                                                && (initializableType.IsAssignableFrom(x.ImplementationType) || initializableType.IsAssignableFrom(x.ServiceType))).ToArray();
        foreach(var registration in singletonInitializables)
        {
            // The factory resolves by the matched service type, so the forward yields the existing
            // singleton rather than a new one; a class registered under two matching service types
            // yields two entries.
            services.AddSingleton<IInitializable>((sp) => (IInitializable)sp.GetService(registration.ServiceType)!);
        }
        // This repeats the same pass for ISimpleInitializable; a class implementing both
        // interfaces is forwarded under each.
        Type simpleInitializableType = typeof(ISimpleInitializable);
        var singletonSimpleInitializables = services.Where(x => x.Lifetime == ServiceLifetime.Singleton
                                                                && x.ServiceType != typeof(ISimpleInitializable)
                                                                && (simpleInitializableType.IsAssignableFrom(x.ImplementationType) || simpleInitializableType.IsAssignableFrom(x.ServiceType))).ToArray();
        foreach(var registration in singletonSimpleInitializables)
        {
            services.AddSingleton<ISimpleInitializable>((sp) => (ISimpleInitializable)sp.GetService(registration.ServiceType)!);
        }
        // Added here as well so this method works even without AddIxnoriaCommonSharedBehaviours.
        services.TryAddSingleton<Initializer>();
        return services;
    }

    /// <summary>
    /// Returns a builder over the same collection, so further pipeline setup is chained on its
    /// result rather than on services.
    /// </summary>
    public static IServiceCollectionWithPipelineConfiguration AddIxnoriaCommonSharedPipelineBehaviour(this IServiceCollection services)
    {
        return new PipelineBehaviourBuilder(services);
    }
}
