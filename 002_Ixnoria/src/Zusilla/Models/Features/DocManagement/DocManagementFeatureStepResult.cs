/*
 * Step result for steps that yield no value, carrying Void.Value. The constructor is private, so
 * instances come only from the four factories, which pick the result type and error.
 */
using Ixnoria.Utils;
using System;

namespace Ixnoria.Zusilla.Models.Features.DocManagement
{
	/// <summary>
	/// Document management feature step result
	/// </summary>
	public partial class DocManagementFeatureStepResult : DocManagementFeatureStepResult<Void>
	{
		private DocManagementFeatureStepResult(EDocManagementFeatureStepResultType resutType, Enum error)
			: base(resutType, Void.Value, error)
		{
		}

		/// <summary>
		/// new hides the generic base factories, so these return the non-generic type.
		/// </summary>
		public new static DocManagementFeatureStepResult Completed()
		{
			return new DocManagementFeatureStepResult(EDocManagementFeatureStepResultType.Completed, ENoError.NoError);
		}

		public new static DocManagementFeatureStepResult Failed(Enum error)
		{
			return new DocManagementFeatureStepResult(EDocManagementFeatureStepResultType.Failed, error);
		}

		public new static DocManagementFeatureStepResult NotEvenAttempted()
		{
			return new DocManagementFeatureStepResult(EDocManagementFeatureStepResultType.NotEvenAttempted, ENoError.NoError);
		}

		/// <summary>
		/// A failed Result keeps its error, and an OK one maps to Completed with no error.
		/// NotEvenAttempted never comes from here.
		/// </summary>
		public static DocManagementFeatureStepResult FromResult(Result result)
		{
			if (!result.IsOK)
			{
				return new DocManagementFeatureStepResult(EDocManagementFeatureStepResultType.Failed, result.Error);
			}

			return new DocManagementFeatureStepResult(EDocManagementFeatureStepResultType.Completed, ENoError.NoError);
		}
	}
}
