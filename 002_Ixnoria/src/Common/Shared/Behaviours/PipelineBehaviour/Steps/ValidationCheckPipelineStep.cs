/*
 * Acts as a gate step that runs no actions of its own. It forwards the context to the next step
 * only when no validation errors have been recorded.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour;
using Ixnoria.Common.Shared.Behaviours.PipelineBehaviour.ContextDataChunks;
using Ixnoria.Common.Shared.Behaviours.PipelineBehaviour.StepActions;

namespace Ixnoria.Common.Shared.Behaviours.PipelineBehaviour.Steps;

public class ValidationCheckPipelineStep 
    : PipelineStep<PipelineStepActionEmpty, PipelineStepActionEmpty>, ILoggable
{
    /// <summary>
    /// No actions are supplied, and the overridden ProcessAsync never invokes any.
    /// </summary>
    public ValidationCheckPipelineStep() 
        : base(null, null)
    {
    }
    
    public override async Task ProcessAsync(PipelineContext context)
    {
        var name = GetType().ToDescriptiveString();
        
        this.Log("[VALIDATION-CHECK-STEP]>> Starting " + name + " step.");
        
        EnsureNotDisposed();

        var valErrorsChunkOrNull = context.GetOrNull<ValidationErrorsChunk>();
        // A missing chunk yields null, which is not equal to true, so the pipeline continues.
        if (true == valErrorsChunkOrNull?.ValidationErrorsOccured)
        {
            this.Log("[VALIDATION-CHECK-STEP]>> Validation error occured, skipping next step.");
            // Returns before the end log, so a skipped run logs only the start and skip messages.
            return;
        }

        await InvokeSuccessor(context);
        
        // Written only after the rest of the pipeline has finished.
        this.Log("[VALIDATION-CHECK-STEP]>> Ending " + name + " step.");
    }
}
