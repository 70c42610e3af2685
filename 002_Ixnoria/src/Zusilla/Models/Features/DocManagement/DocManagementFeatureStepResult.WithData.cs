/*
 * Holds the outcome of one step: a status, the data produced on completion, and an error used on
 * failure. The static factories are the only public way to build it, and each one fixes which of
 * data and error is meaningful. FromResult maps a Result into the same shape.
 */
using System;

using Ixnoria.Utils;

namespace Ixnoria.Zusilla.Models.Features.DocManagement
{
    public class DocManagementFeatureStepResult<TData>
    {
        /// <summary>
        /// Placeholder passed as the error for non-failed outcomes, since the constructor takes a
        /// non-optional Enum.
        /// </summary>
        protected enum ENoError
        {
            NoError
        }
        private readonly EDocManagementFeatureStepResultType _resutType;

        private readonly TData _data;
        private readonly RichEnum _error;
        public static DocManagementFeatureStepResult<TData> Completed(TData data)
        {
            return new DocManagementFeatureStepResult<TData>(EDocManagementFeatureStepResultType.Completed, data, ENoError.NoError);
        }
        public static DocManagementFeatureStepResult<TData> Failed(Enum error)
        {
            // Data is default here: null for reference types, zero for value types.
            return new DocManagementFeatureStepResult<TData>(EDocManagementFeatureStepResultType.Failed, default, error);
        }
        public static DocManagementFeatureStepResult<TData> NotEvenAttempted()
        {
            return new DocManagementFeatureStepResult<TData>(EDocManagementFeatureStepResultType.NotEvenAttempted, default, ENoError.NoError);
        }
        public static DocManagementFeatureStepResult<TData> FromResult(Result<TData> result)
        {
            if (!result.IsOK)
            {
                return new DocManagementFeatureStepResult<TData>(EDocManagementFeatureStepResultType.Failed, default, result.Error);
            }
            else
            {
                return new DocManagementFeatureStepResult<TData>(EDocManagementFeatureStepResultType.Completed, result.Value, ENoError.NoError);
            }
        }

        protected DocManagementFeatureStepResult(EDocManagementFeatureStepResultType resutType, TData data, Enum error)
        {
            _resutType = resutType;
            _data = data;
            // The Enum argument is stored through an implicit conversion to RichEnum.
            _error = error;
        }


        public EDocManagementFeatureStepResultType ResutType => _resutType;
        public TData Data => _data;
        public RichEnum Error => _error;

        /// <summary>
        /// False for both Failed and NotEvenAttempted.
        /// </summary>
        public bool IsCompleted()
        {
            return ResutType == EDocManagementFeatureStepResultType.Completed;
        }
    }


}
