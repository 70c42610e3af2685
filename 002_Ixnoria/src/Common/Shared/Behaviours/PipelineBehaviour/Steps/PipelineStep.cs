/*
 * Runs one link of a chain of pipeline steps, wrapping the next step between an inbound action and
 * an outbound action. ProcessAsync checks disposal, runs the in-action, then the successor set by
 * SetNextStep, then the out-action. Any other exception is wrapped in PipelineStepException naming
 * this step's type for its own actions, or the successor's type for the successor. Dispose flags
 * this step and cascades down the chain.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour;
using Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour.Exceptions;
using System;
using System.Threading.Tasks;

namespace Ixnoria.Common.Shared.Behaviours.PipelineBehaviour.Steps
{
    public class PipelineStep<TInAction, TOutAction> : IPipelineStep, ILoggable
        where TInAction : IPipelineStepAction
        where TOutAction : IPipelineStepAction
    {
        protected readonly TInAction _inAction;
        protected readonly TOutAction _outAction;

        protected TInAction InAction => _inAction;
        protected TOutAction OutAction => _outAction;

        private IPipelineStep? _successor;
        private bool _isDisposed;

        public PipelineStep(TInAction inAction, TOutAction outAction)
        {
            _inAction = inAction;
            _outAction = outAction;
        }

        /// <summary>
        /// For a chain A to B this runs A.in, B.in, B.out, A.out; an exception stops everything
        /// after it, including outer out-actions.
        /// </summary>
        public virtual async Task ProcessAsync(PipelineContext context)
        {
            var stepName = TypeExt.ToDescriptiveString(GetType());

            this.Log("Pipeline step " + stepName + " processing...");

            EnsureNotDisposed();

            await InvokeInAction(context);
            await InvokeSuccessor(context);
            await InvokeOutAction(context);

            this.Log("Pipeline step " + stepName + " processed.");
        }

        protected virtual async Task InvokeInAction(PipelineContext c) => 
            await InvokeAction(_inAction.ProcessAsync, GetType, c);

        protected virtual async Task InvokeOutAction(PipelineContext c) =>
           await InvokeAction(_outAction.ProcessAsync, GetType, c);

        protected virtual async Task InvokeSuccessor(PipelineContext c)
        {
            if (_successor != null)
                await InvokeAction(_successor.ProcessAsync, () => _successor.GetType(), c);
        }

        protected virtual async Task InvokeAction(
            Func<PipelineContext, Task> action,
            Func<Type> faultyTypeSelector,
            PipelineContext c)
        {
            try
            {
                await action(c);
            }
            catch (PipelineStepException)
            {
                // Rethrowing unchanged keeps the innermost failing type, so each outer step does
                // not rewrap it with its own type.
                throw; // just rethrow
            }
            catch (Exception ex)
            {
                throw new PipelineStepException(faultyTypeSelector(), ex);
            }
        }

        protected virtual void EnsureNotDisposed()
        {
            if (_isDisposed)
            {
                var typeName = GetType().Name;
                this.LogError($"Attempting to access a disposed object: {typeName}");
                throw new ObjectDisposedException(typeName);
            }
        }

        public virtual IPipelineStep SetNextStep(IPipelineStep nextStep)
        {
            // Replaces any earlier successor; returning nextStep allows
            // a.SetNextStep(b).SetNextStep(c).
            _successor = nextStep;
            return nextStep;
        }

        public virtual void Dispose()
        {
            // Only a flag: later ProcessAsync calls throw through EnsureNotDisposed.
            _isDisposed = true;
            _successor?.Dispose();
        }
    }
}
