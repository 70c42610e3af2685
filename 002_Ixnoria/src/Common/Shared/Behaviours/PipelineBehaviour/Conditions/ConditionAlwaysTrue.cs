/*
 * A condition that accepts every pipeline context without reading it, so a null context passes
 * too.
 */
using Ixnoria.Common.Shared.Behaviours.Abstraction.Common;
using Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour;

namespace Ixnoria.Common.Shared.Behaviours.PipelineBehaviour.Conditions;

public class ConditionAlwaysTrue : ICondition<PipelineContext>
{
	public bool IsSatisfiedBy(PipelineContext dataToCheck)
	{
		return true;
	}
}
