using System;
using System.Collections.Generic;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Core.Processor;

namespace Ixnoria.Overlord.Tasks
{
	/// <summary>
	/// Changes a case's status for a user and records the change as an activity, which is returned.
	/// </summary>
	public sealed class ChangeStatusSprawyCommand(int noSprawy, int noUzytkownika, ETypCzynnosci? typCzynnosci, int? noStatusuUzytkownika, EStanSprawy? noStatusuSprawy, DateTime? dataCzynnosci, string? nazwaCzynnosci, string? trescCzynnosci) : IOverlordTask<Czynnosc>
	{
		/// <summary>
		/// Every value is set only through the primary constructor, so a different change needs a
		/// new command.
		/// </summary>
		public int NoSprawy { get; } = noSprawy;
		public int NoUzytkownika { get; } = noUzytkownika;
		public ETypCzynnosci? TypCzynnosci { get; } = typCzynnosci;
		public int? NoStatusuUzytkownika { get; } = noStatusuUzytkownika;
		/// <summary>
		/// Named like a number but typed as the case-state enum, unlike NoStatusuUzytkownika, which
		/// is an int.
		/// </summary>
		public EStanSprawy? NoStatusuSprawy { get; } = noStatusuSprawy;
		public DateTime? DataCzynnosci { get; } = dataCzynnosci;
		public string? NazwaCzynnosci { get; } = nazwaCzynnosci;
		public string? TrescCzynnosci { get; } = trescCzynnosci;
	}
}
