/*
 * Query record whose single integer KodUrzedu selects the IUczestnik result.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;

using Ixnoria.Overlord.Core.Processor;

namespace Ixnoria.Overlord.Tasks
{
	public record GetUczestnikZusByKodUrzeduQuery(int KodUrzedu) : IOverlordTask<IUczestnik>;
}
