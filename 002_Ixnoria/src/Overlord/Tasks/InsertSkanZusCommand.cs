/*
 * Command carrying scan bytes and a file name alongside an activity name, IdSprawy, date and
 * optional IdDluznika, typed to return a ThirdPartyID.
 */
using System;

using Ixnoria.Overlord.Abstractions;
using Ixnoria.Overlord.Abstractions.Identifiers;
using Ixnoria.Overlord.Core.Processor;

namespace Ixnoria.Overlord.Tasks
{
	public sealed class InsertSkanZusCommand(
	string nazwaCzynnosci,
	int idSprawy,
	DateTime dataCzynnosci,
	byte[] skanContents,
	string skanFileName,
	int? idDluznika = null) : IOverlordTask<ThirdPartyID>
	{
		public string NazwaCzynnosci { get; } = nazwaCzynnosci;
		public int IdSprawy { get; } = idSprawy;
		/// <summary>
		/// Stays null when callers omit the last constructor argument.
		/// </summary>
		public int? IdDluznika { get; } = idDluznika;
		public DateTime DataCzynnosci { get; } = dataCzynnosci;
		/// <summary>
		/// The array reference is stored as given, not copied, so changes the caller makes
		/// afterwards are visible through this property.
		/// </summary>
		public byte[] SkanContents { get; } = skanContents;
		public string SkanFileName { get; } = skanFileName;
	}
}
