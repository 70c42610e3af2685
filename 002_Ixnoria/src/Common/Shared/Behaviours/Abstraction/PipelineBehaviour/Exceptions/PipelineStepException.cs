/*
 * Wraps an exception raised by a pipeline step, keeping the step's type and the original
 * exception, which also goes to the base as InnerException.
 */
using System;

namespace Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour.Exceptions
{
    public class PipelineStepException : ApplicationException
    {
        private readonly Type _faultyStepType;
        private readonly string _parsedFaultyStepType;
        private readonly Exception _actualException;

        public PipelineStepException(Type faultyStepType, Exception actualException) : base(null, actualException)
        {
            _faultyStepType = faultyStepType;
            // The ?. operator leaves the name null for a null type instead of throwing, so the
            // message then shows empty quotes.
            _parsedFaultyStepType = faultyStepType?.FullName;
            _actualException = actualException;
        }

        public override string Message => "Pipeline z kroków typu '" + _parsedFaultyStepType + "' natrafił na wyjątek:";

        public Type FaultyStepType => _faultyStepType;
        public Exception ActualException => _actualException;
    }
}
