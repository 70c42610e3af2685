/*
 * Exception reporting that a pipeline context lacks a value of DataType; PipelineContext throws it
 * under ThrowIfNotSet.
 */
using System;

namespace Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour.Exceptions
{
    public class PipelineContextDataNotSetException : ApplicationException
    {
        private readonly Type _dataType;

        public PipelineContextDataNotSetException(Type dataType)
        {
            _dataType = dataType;
        }

        /// <summary>
        /// The text is built from _dataType each time Message is read.
        /// </summary>
        public override string Message => "Pipeline contextu nie zawiera w sobie wartości typu: " + _dataType.ToDescriptiveString() + " a napotkany został błąd wymagający takiej wartości.";

        public Type DataType => _dataType;
    }
}
