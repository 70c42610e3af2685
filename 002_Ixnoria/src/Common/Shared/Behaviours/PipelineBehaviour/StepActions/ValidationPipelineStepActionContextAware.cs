using System.Threading.Tasks;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Common;
using Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour;

namespace Ixnoria.Common.Shared.Behaviours.PipelineBehaviour.StepActions
{
    /// <summary>
    /// Performs a check and often enriches the context with the check result.
    /// Doesn't allow to break the pipeline's flow.
    /// </summary>
    /// <typeparam name="T_Checker">Any checker, performing any actions.</typeparam>
    /// <typeparam name="T_Condition">Condition, which is determine the necessary to check step execution with the help of IsSatisfiedBy method.</typeparam>
    public class
        ValidationPipelineStepActionContextAware<T_Checker, T_Condition> : PipelineStepAction
        where T_Checker : class, IChecker<PipelineContext>
        where T_Condition : class, ICondition<PipelineContext>
    {
        private readonly T_Checker _checker;
        private readonly T_Condition _condition;

        public ValidationPipelineStepActionContextAware(T_Checker checker, T_Condition condition)
        {
            _checker = checker;
            _condition = condition;
        }

        /// <summary>
        /// Returns the helper's task directly, so any exception from the condition or checker
        /// surfaces to the pipeline.
        /// </summary>
        protected override Task ProcessCore(PipelineContext context)
        {
            // The checker runs inside the helper only when the condition holds; a failed check is
            // recorded in the context and never stops the pipeline.
            return ValidationStepActionHelper.Process(context, _condition, () => _checker.CheckAsync(context));
        }
    }
}
