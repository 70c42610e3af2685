/*
 * Runs a validation check inside a pipeline step when its condition holds and records any failure
 * in the context's shared ValidationErrorsChunk, so errors from several steps accumulate in one
 * chunk.
 */
using System;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Common;
using Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour;
using Ixnoria.Common.Shared.Behaviours.PipelineBehaviour.ContextDataChunks;

namespace Ixnoria.Common.Shared.Behaviours.PipelineBehaviour.StepActions
{
    internal static class ValidationStepActionHelper
    {
        public static async Task Process<T_Condition>(PipelineContext context, T_Condition condition,
            Func<Task<(bool, string)>> checkerMethod)
            where T_Condition : class, ICondition<PipelineContext>
        {
            if (condition.IsSatisfiedBy(context))
            {
                var checkerResult = await checkerMethod();

                // The tuple's first item is the pass flag, and the second is the message reported
                // when the check fails.
                if (!checkerResult.Item1)
                {
                    // The chunk is created lazily on the first failure, so a context without it
                    // has had no failures recorded here.
                    if (!context.IsSet<ValidationErrorsChunk>())
                    {
                        context.SetDataChunk(new ValidationErrorsChunk());
                    }

                    var errorsChunk = context.GetOrThrow<ValidationErrorsChunk>();
                    errorsChunk.ReportError(checkerResult.Item2);
                }
            }
        }
    }
}
