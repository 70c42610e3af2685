/*
 * Command carrying IPocztaPolskaDataPotwierdzenia items to insert, with Void as its result.
 */
using System.Collections.Generic;

using Ixnoria.Common.Shared.Abstractions.Overlord;
using Ixnoria.Overlord.Core.Processor;

namespace Ixnoria.Overlord.Tasks
{
	public sealed class InsertDataPotwierdzeniaKopertoZwrotkiCommand(
	IEnumerable<IPocztaPolskaDataPotwierdzenia> dataPotwierdzeniaToInsert) : IOverlordTask<Void>
	{
		/// <summary>
		/// Materialised once at construction through ToArraySafe, so the property exposes an array
		/// rather than the caller's enumerable.
		/// </summary>
		public IPocztaPolskaDataPotwierdzenia[] DataPotwierdzeniaToInsert { get; } = dataPotwierdzeniaToInsert.ToArraySafe();
	}
}
