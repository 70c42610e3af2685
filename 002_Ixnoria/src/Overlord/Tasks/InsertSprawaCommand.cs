using System;
using System.Collections.Generic;
using Ixnoria.Overlord.Core.Processor;

namespace Ixnoria.Overlord.Tasks
{
	/// <summary>
	/// Opens a new case for the given office with its first participant's name and the bank accounts; the result is the new case's id.
	/// </summary>
	public sealed class InsertSprawaCommand(int idOrdzUrzedu, EKategoriaSprawy ekategoriaSprawy, DateTime dataSprawy, string u1Imie, string u1Nazwisko, string? nrRachunkuContaZnederControlNumber, string? nrRachunkuZaSciaganieNaleznosci) : IOverlordTask<int>
	{
		public int IdOrdzUrzedu { get; } = idOrdzUrzedu;
		public EKategoriaSprawy EkategoriaSprawy { get; } = ekategoriaSprawy;
		public DateTime DataSprawy { get; } = dataSprawy;
		public string U1Imie { get; } = u1Imie;
		public string U1Nazwisko { get; } = u1Nazwisko;
		public string? NrRachunkuContaZnederControlNumber { get; } = nrRachunkuContaZnederControlNumber;
		public string? NrRachunkuZaSciaganieNaleznosci { get; } = nrRachunkuZaSciaganieNaleznosci;
	}
}
