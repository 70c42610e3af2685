/*
 * Registers navigation services with the dependency injection container. One path adds the
 * navigator to a host builder. The other registers the attribute-driven resolvers together with
 * the assemblies they read types from, and it accepts one assembly or many.
 */
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Extensions.Hosting;
using Ixnoria.Common.GUI.State.Navigation;
using Ixnoria.Common.GUI.State.Navigation.ByAttribute;

namespace Microsoft.Extensions.DependencyInjection;

public static class AddNavigationHostBuilderExtension
{
	public static IHostBuilder AddNavigationService(this IHostBuilder host)
	{
		// The registration runs when the host builds its services, not at this call.
		host.ConfigureServices(services => {
			services.AddSingleton<INavigator, Navigator>();
		});
		
		return host;
	}
	public static IServiceCollection AddNavigationByAttributeService(this IServiceCollection services, Assembly assemblyToScan)
	{
		return services.AddNavigationByAttributeService(new []{ assemblyToScan });
	}

	public static IServiceCollection AddNavigationByAttributeService(this IServiceCollection services,
		IEnumerable<Assembly> assembliesToScan)
	{
		// The factory captures the given assemblies and hands them to the singleton when it is
		// first resolved.
		services.AddSingleton<TypesToScanGetter>(sp => new TypesToScanGetter(assembliesToScan));
		services.AddSingleton<IViewModelByViewResolver, ByAttributeViewModelByViewResolver>();
		services.AddSingleton<ITypeByViewModelTypeResolver, ByAttributeTypeByViewModelTypeResolver>();
		services.AddSingleton<IViewByViewModelResolver, IViewByViewModelResolverNameGetter>();

		return services;
	}
}
