/*
 * Bundles every argument of the ZUS transfer insert into one positional record. The overload that
 * takes this record copies its fields into InsertPrzelewZusCommand in the same order.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Overlord.Abstractions.Identifiers;
using Ixnoria.Overlord.Tasks;

namespace Ixnoria.Overlord.Abstractions.InsertPrzelewZusCommand;

public record ParamsInsertPrzelewZusCommand(
	ThirdPartyID IdCzynnosci,
	DateTime DataKsiegowania,
	decimal KwotaPrzelewu,
	decimal? OplataZaPrzelew,
	string NumerRachunkuZus,
	string SygnaturaZus,
	GetDluznicySprawyInfoByIdentifiersQuery.IDluznikInfoBasic DluznikInfo,
	INadawcaPrzelewuInfo NadawcaPrzelewuInfo,
	IOdbiorcaPrzelewuInfo OdbiorcaPrzelewuInfo
);
