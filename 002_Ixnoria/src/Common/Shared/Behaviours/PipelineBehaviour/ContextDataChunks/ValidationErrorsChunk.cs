/*
 * Collects validation error messages for a pipeline context, logging each one as it is reported
 * and handing out the collected messages as an array.
 */
using System.Collections.Generic;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour;

namespace Ixnoria.Common.Shared.Behaviours.PipelineBehaviour.ContextDataChunks
{
    public sealed class ValidationErrorsChunk : IPipelineContextDataChunk, ILoggable
    {
        private List<string> _errors;
        public bool ValidationErrorsOccured => _errors?.Count > 0;

        public void ReportError(string validationError)
        {
            this.Log($"Error in validation step action: {validationError}");

            _errors ??= new List<string>();
            _errors.Add(validationError);
        }

        public string[] GetAllErrors()
        {
            // Returns a copy, so callers can't change the stored list; before any error is
            // reported it returns an empty array.
            return _errors?.ToArray() ?? System.Array.Empty<string>();
        }
    }
}
