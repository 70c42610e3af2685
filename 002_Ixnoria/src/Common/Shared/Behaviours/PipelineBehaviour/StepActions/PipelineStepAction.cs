/*
 * Gives pipeline steps a base action that logs a start message and then delegates to the derived
 * ProcessCore. It also defines a no-op action and a validation action. The no-op action overrides
 * ProcessAsync to skip that logging. The validation action passes its condition and a deferred
 * checker call to ValidationStepActionHelper.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Common;
using Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour;

namespace Ixnoria.Common.Shared.Behaviours.PipelineBehaviour.StepActions;

public abstract class PipelineStepAction : IPipelineStepAction, ILoggable
{
    public virtual Task ProcessAsync(PipelineContext context)
    {
        var name = GetType().ToDescriptiveString();
        
        this.Log("[VALIDATION-CHECK-STEP]>> Starting " + name + " action.");
        
        return ProcessCore(context);
    }

    /// <summary>
    /// Derived actions can override this to return false. PipelineStepNotifying then still raises
    /// its progress event, but with an empty message.
    /// </summary>
    public virtual bool WillActionBePerformed(PipelineContext context)
    {
        return true; // default action will be performed by default
    }

    protected abstract Task ProcessCore(PipelineContext context);
}

public sealed class PipelineStepActionEmpty : PipelineStepAction
{
    private PipelineStepActionEmpty()
    {
    }
    
    /// <summary>
    /// Every access builds a new instance. The private constructor makes this the only way to get
    /// one.
    /// </summary>
    public static PipelineStepActionEmpty Value => new();
    
    /// <summary>
    /// Skips the base start-message log, so the no-op action writes nothing.
    /// </summary>
    public override Task ProcessAsync(PipelineContext context) => ProcessCore(context);
    protected override Task ProcessCore(PipelineContext context)
    {
        return Task.CompletedTask;
    }
}

public partial class ValidationPipelineStepAction<T_Checker, T_Condition>
    : PipelineStepAction
    where T_Checker : class, IChecker
    where T_Condition : class, ICondition<PipelineContext>
{
    private readonly T_Checker _checker;
    private readonly T_Condition _condition;
    
    public ValidationPipelineStepAction(T_Checker checker, T_Condition condition)
    {
        _checker = checker;
        _condition = condition;
    }

    /// <summary>
    /// Runs the checker when the condition holds; a failed check is recorded in the context's validation errors.
    /// </summary>
    protected override Task ProcessCore(PipelineContext context)
        => ValidationStepActionHelper.Process(context, _condition, () => _checker.CheckAsync());
}
