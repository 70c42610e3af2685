/*
 * Command pairing an IInsertEzajecieNotyfikacjaInputDto with a Guid PismoId and an integer
 * IdSprawy, typed to return an Ezajecie, the same result type as InsertEzajecieCommand.
 */
namespace Ixnoria.Overlord.Tasks
{
	using System;

	using Ixnoria.Common.Shared.DataContainers;
	using Ixnoria.Overlord.Core.Processor;

	public sealed class InsertNotyfikacjaToEzajecieCommand(IInsertEzajecieNotyfikacjaInputDto notyfikacja, Guid pismoId, int idSprawy) : IOverlordTask<Ezajecie>
	{
		public IInsertEzajecieNotyfikacjaInputDto Notyfikacja { get; } = notyfikacja;
		public Guid PismoId { get; } = pismoId;
		public int IdSprawy { get; } = idSprawy;
	}
}
