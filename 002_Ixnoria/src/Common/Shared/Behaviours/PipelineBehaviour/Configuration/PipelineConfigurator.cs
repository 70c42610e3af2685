/*
 * Records which step types to chain and what configuration to run on each, for every enum-named
 * pipeline context. From that record it builds a linked Pipeline. ConfigurePipeline starts a fresh
 * step table and hands it to a fluent configurator that writes into it. BuildPipeline must come
 * later for the same context, or it throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Observer.ProgressNotifications;
using Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour;
using Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour.Data;
using Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour.Events;
using Microsoft.Extensions.DependencyInjection;

namespace Ixnoria.Common.Shared.Behaviours.PipelineBehaviour.Configuration;

public class PipelineConfigurator : IPipelineConfigurator
{
	/// <summary>
	/// The keys go context, then step type, then that step's configuration actions; steps are
	/// chained in the order the inner dictionary enumerates them.
	/// </summary>
	protected readonly Dictionary<string,
		Dictionary<Type, List<Action<object, IServiceProvider>>>> _allStepsInAllContexts;
	private readonly IServiceProvider _serviceProvider;

	public PipelineConfigurator(IServiceProvider serviceProvider)
	{
		_allStepsInAllContexts = new Dictionary<string, Dictionary<Type, List<Action<object, IServiceProvider>>>>();
		_serviceProvider = serviceProvider;
	}

	public virtual Pipeline BuildPipeline<TPipelineType>(TPipelineType subtype)
		where TPipelineType : Enum
	{
		var contextType = ParseContextType(subtype);

		if (!_allStepsInAllContexts.ContainsKey(contextType))
			throw new NotSupportedException(
				$"The pipeline for pipeline context {contextType} has not been configured before"
			);

		var steps = _allStepsInAllContexts[contextType];

		// A context that was configured and then cleared ends up here rather than in the check
		// above.
		if (!steps.Any())
			throw new NotSupportedException(
				$"The pipeline for pipeline context {contextType} seems to be empty"
			);

		IPipelineStep firstStep = null;
		IPipelineStep previousStep = null;

		IPipelineProgressService progressService = null;

		foreach (var step in steps)
		{
			// Instances come from the provider, so whether two builds share a step object depends
			// on how its type is registered.
			var instanceOfStep = (IPipelineStep) _serviceProvider.GetService(step.Key);

			if (instanceOfStep is IProgressNotificationSource notificationSource)
			{
				// The progress service is resolved once, and only if some step is a progress
				// source; otherwise the pipeline gets none.
				progressService ??=
					_serviceProvider.GetService<IPipelineProgressService>();

				progressService.RegisterNotificationSource(notificationSource);
			}

			// Configuration actions run in the order they were added, before the step is linked.
			foreach (var action in step.Value) action(instanceOfStep, _serviceProvider);

			if (firstStep == null)
			{
				firstStep = instanceOfStep;
			}
			else
			{
				previousStep.SetNextStep(instanceOfStep);
			}

			previousStep = instanceOfStep;
		}

		var pipeline = progressService == null
			? new Pipeline(firstStep)
			: new Pipeline(firstStep, progressService);

		return pipeline;
	}

	public virtual IActivePipelineConfigurator ConfigurePipeline<TPipelineType>(TPipelineType subtype)
		where TPipelineType : Enum
	{

		var contextType = ParseContextType(subtype);

		// This replaces any earlier configuration of the context. The returned configurator writes
		// into this same dictionary, so BuildPipeline sees steps added later.
		_allStepsInAllContexts[contextType] =
			new Dictionary<Type, List<Action<object, IServiceProvider>>>();

		return new ActivePipelineConfigurator(_allStepsInAllContexts[contextType]);
	}

	private static string ParseContextType<TPipelineType>(TPipelineType subtype)
		where TPipelineType : Enum
	{
		// For example, member Import of an enum named Kind gives the key KindImport.
		var contextType = typeof(TPipelineType).Name + "" + subtype.ToString();

		return contextType;
	}

	private class ActivePipelineConfigurator : IActivePipelineConfigurator
	{
		protected readonly Dictionary<Type, List<Action<object, IServiceProvider>>> _steps;

		public ActivePipelineConfigurator(Dictionary<Type, List<Action<object, IServiceProvider>>> steps)
		{
			_steps = steps;
		}

		public IActivePipelineConfigurator<TStep> AddStep<TStep>() where TStep : IPipelineStep
		{
			var type = typeof(TStep);

			void AddConfiguration(Action<TStep, IServiceProvider> action)
			{
				// The action is cast back to TStep only when the pipeline is built.
				_steps[type].Add((o, sp) => action((TStep) o, sp));
			}

			// Adding a step type again resets its actions, so each type appears once in the chain.
			_steps[type] = new List<Action<object, IServiceProvider>>();

			var configurationStep = new ActivePipelineConfiguratorStepAware<TStep>(this, AddConfiguration);

			return configurationStep;
		}

		public IActivePipelineConfigurator Clear()
		{
			_steps.Clear();

			return this;
		}
	}

	private class ActivePipelineConfiguratorStepAware<TStep> : IActivePipelineConfigurator<TStep>
		where TStep : IPipelineStep
	{
		private readonly IActivePipelineConfigurator _actualConfigurator;
		private readonly Action<Action<TStep, IServiceProvider>> _configurationAdder;

		public ActivePipelineConfiguratorStepAware(IActivePipelineConfigurator actualConfigurator,
			Action<Action<TStep, IServiceProvider>> configurationAdder)
		{
			_actualConfigurator = actualConfigurator;
			_configurationAdder = configurationAdder;
		}

		public IActivePipelineConfigurator<TAnotherStep> AddStep<TAnotherStep>() where TAnotherStep : IPipelineStep
		{
			return _actualConfigurator.AddStep<TAnotherStep>();
		}

		public IActivePipelineConfigurator Clear()
		{
			return _actualConfigurator.Clear();
		}

		/// <summary>
		/// Returns the shared configurator so another step can be added next.
		/// </summary>
		public IActivePipelineConfigurator ConfigureStep(Action<TStep, IServiceProvider> configureDelegate)
		{
			_configurationAdder(configureDelegate);

			return _actualConfigurator;
		}
	}
}
