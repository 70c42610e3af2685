/*
 * Exception reporting that the pipeline context already holds a value of DataType; PipelineContext
 * throws it under ThrowIfSet.
 */
using System;

namespace Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour.Exceptions
{
    public class PipelineContextDataAlreadySetException : ApplicationException
    {
        private readonly Type _dataType;

        public PipelineContextDataAlreadySetException(Type dataType)
        {
            _dataType = dataType;
        }

        /// <summary>
        /// The text is built from the stored type each time Message is read.
        /// </summary>
        public override string Message => "Pipeline contextu zawiera w sobie już ustawioną wartość typu: " + _dataType.ToDescriptiveString();

        public Type DataType => _dataType;
    }
}
