/*
 * Positional record bundling IdCzynnosci, a DataKsiegowania date, decimal KwotaPrzelewu, nullable
 * OplataZaPrzelew, two strings and three info interfaces, as a task returning
 * IInsertPrzelewZusCommandResult; record equality compares all nine members, with the info objects
 * compared by their own Equals.
 */
using System;

using Ixnoria.Overlord.Abstractions;
using Ixnoria.Overlord.Abstractions.Identifiers;
using Ixnoria.Overlord.Core.Processor;

namespace Ixnoria.Overlord.Tasks
{
	public record InsertPrzelewZusCommand(
	ThirdPartyID IdCzynnosci,
	DateTime DataKsiegowania,
	decimal KwotaPrzelewu,
	decimal? OplataZaPrzelew,
	string NumerRachunkuZus,
	string SygnaturaZus,
	Abstractions.GetDluznicySprawyInfoByIdentifiersQuery.IDluznikInfoBasic DluznikInfo,
	Abstractions.InsertPrzelewZusCommand.INadawcaPrzelewuInfo NadawcaPrzelewuInfo,
	Abstractions.InsertPrzelewZusCommand.IOdbiorcaPrzelewuInfo OdbiorcaPrzelewuInfo) : IOverlordTask<Abstractions.InsertPrzelewZusCommand.IInsertPrzelewZusCommandResult>;
}
