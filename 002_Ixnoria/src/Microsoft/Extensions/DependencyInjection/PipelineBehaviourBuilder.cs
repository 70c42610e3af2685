/*
 * Registers the pipeline infrastructure in a service collection and collects configuration
 * callbacks that run when the IPipelineConfigurator singleton is first resolved. Callers chain
 * WithPipelineConfiguration calls and finish with FromAssembliesOf, which uses Scrutor to register
 * pipeline step, action and condition classes as transient self-registrations. The builder also
 * implements the IList<ServiceDescriptor> members explicitly, forwarding each one to the wrapped
 * collection.
 */
using Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour;
using Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour.Events;
using Ixnoria.Common.Shared.Behaviours.PipelineBehaviour.Configuration;
using Ixnoria.Common.Shared.Behaviours.PipelineBehaviour.Events;
using Ixnoria.Common.Shared.Behaviours.PipelineBehaviour.StepActions;
using Scrutor;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Extensions.DependencyInjection;

internal class PipelineBehaviourBuilder : IServiceCollectionWithPipelineConfiguration
{
    private readonly IServiceCollection _services;
    /// <summary>
    /// These callbacks run in the order they were added each time CreateConfigurator executes,
    /// which the singleton registration limits to once per provider.
    /// </summary>
    private readonly List<Action<IPipelineConfigurator, IServiceProvider>> _configurations;

    public PipelineBehaviourBuilder(IServiceCollection services)
    {
        _configurations = new List<Action<IPipelineConfigurator, IServiceProvider>>();
        _services = services;

        services.AddTransient<IPipelineProgressService, PipelineProgressService>();
        services.AddTransient(_ => PipelineStepActionEmpty.Value);
        // Passing the method group defers creation until first resolution, so
        // WithPipelineConfiguration calls made after this constructor still take effect.
        services.AddSingleton<IPipelineConfigurator>(CreateConfigurator);
    }

    public IServiceCollectionWithPipelineConfiguration WithPipelineConfiguration(
        Action<IPipelineConfigurator, IServiceProvider> configuration)
    {
        _configurations.Add(configuration);
        return this;
    }

    public IServiceCollection FromAssembliesOf(params Type[] types)
    {
        // Distinct avoids scanning the same assembly twice when several of the given types come
        // from it.
        var assemblies = types.Select(x => x.Assembly).Distinct().ToList();
        // The builder's own assembly is always added, so pipeline classes defined alongside it are
        // registered as well.
        assemblies.Add(typeof(PipelineBehaviourBuilder).Assembly);

        // RegistrationStrategy.Skip leaves any type that is already registered untouched, and
        // AsSelf registers each class under its concrete type, so consumers resolve steps by class
        // rather than by interface.
        _services.Scan(scan => scan
            .FromAssemblies(assemblies)
            .AddClasses(classes => classes.AssignableToAny(
                typeof(IPipelineStep),
                typeof(IPipelineStepAction),
                typeof(IPipelineStepAction<>),
                typeof(IPipelineStepAction<,>),
                typeof(IPipelineStepCondition)))
            .UsingRegistrationStrategy(RegistrationStrategy.Skip)
            .AsSelf()
            .WithTransientLifetime());

        return _services;
    }

    private IPipelineConfigurator CreateConfigurator(IServiceProvider serviceProvider)
    {
        var configurator = new PipelineConfigurator(serviceProvider);

        foreach (var configuration in _configurations)
        {
            // The null-conditional call skips any null callback that was passed to
            // WithPipelineConfiguration.
            configuration?.Invoke(configurator, serviceProvider);
        }

        return configurator;
    }

    ServiceDescriptor IList<ServiceDescriptor>.this[int index]
    {
        get { return _services[index]; }
        set { _services[index] = value; }
    }

    int ICollection<ServiceDescriptor>.Count
    {
        get { return _services.Count; }
    }

    bool ICollection<ServiceDescriptor>.IsReadOnly
    {
        get { return _services.IsReadOnly; }
    }

    void ICollection<ServiceDescriptor>.Add(ServiceDescriptor item)
    {
        _services.Add(item);
    }

    void ICollection<ServiceDescriptor>.Clear()
    {
        _services.Clear();
    }

    bool ICollection<ServiceDescriptor>.Contains(ServiceDescriptor item)
    {
        return _services.Contains(item);
    }

    void ICollection<ServiceDescriptor>.CopyTo(ServiceDescriptor[] array, int arrayIndex)
    {
        _services.CopyTo(array, arrayIndex);
    }

    IEnumerator<ServiceDescriptor> IEnumerable<ServiceDescriptor>.GetEnumerator()
    {
        return _services.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return _services.GetEnumerator();
    }

    int IList<ServiceDescriptor>.IndexOf(ServiceDescriptor item)
    {
        return _services.IndexOf(item);
    }

    void IList<ServiceDescriptor>.Insert(int index, ServiceDescriptor item)
    {
        _services.Insert(index, item);
    }

    bool ICollection<ServiceDescriptor>.Remove(ServiceDescriptor item)
    {
        return _services.Remove(item);
    }

    void IList<ServiceDescriptor>.RemoveAt(int index)
    {
        _services.RemoveAt(index);
    }
}
