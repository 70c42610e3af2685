/*
 * Command holding an activity name, IdSprawy, RTF text and date, with Void as its result.
 */
using System;

using Ixnoria.Overlord.Core.Processor;

namespace Ixnoria.Overlord.Tasks
{
	public sealed class InsertPismoCommand(
	string nazwaCzynnosci,
	int idSprawy,
	string? trescPismaRtf,
	DateTime dataCzynnosci) : IOverlordTask<Void>
	{
		public string NazwaCzynnosci { get; } = nazwaCzynnosci;
		public int IdSprawy { get; } = idSprawy;
		/// <summary>
		/// A null RTF argument becomes string.Empty, so the property is non-nullable even though
		/// the parameter accepts null.
		/// </summary>
		public string TrescPismaRtf { get; } = trescPismaRtf ?? string.Empty;
		public DateTime DataCzynnosci { get; } = dataCzynnosci;
	}
}
