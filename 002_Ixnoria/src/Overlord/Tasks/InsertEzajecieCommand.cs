/*
 * Command that holds an IInsertEzajecieInputDto unchanged, typed as a task that returns an
 * Ezajecie.
 */
namespace Ixnoria.Overlord.Tasks
{
	using Ixnoria.Common.Shared.DataContainers;
	using Ixnoria.Overlord.Core.Processor;

	public sealed class InsertEzajecieCommand(IInsertEzajecieInputDto input) : IOverlordTask<Ezajecie>
	{
		public IInsertEzajecieInputDto Input { get; } = input;
	}
}
