/*
 * Extends IServiceCollection with fluent steps: one registers a pipeline setup callback that
 * receives the configurator and service provider, another names assemblies through sample types.
 */
using Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour;
using System;
using System.Xml.Linq;

namespace Microsoft.Extensions.DependencyInjection
{
    public interface IServiceCollectionWithPipelineConfiguration : IServiceCollection
    {
        IServiceCollectionWithPipelineConfiguration WithPipelineConfiguration(Action<IPipelineConfigurator, IServiceProvider> configuration);

        IServiceCollection FromAssembliesOf(params Type[] types);
    }
}
