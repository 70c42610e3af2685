using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Overlord.Abstractions.Identifiers;
using Ixnoria.Overlord.Tasks;

namespace Ixnoria.Overlord.Abstractions.InsertPrzelewZusCommand;

/// <summary>
/// Carries the same fields, in the same order, as the long InsertPrzelewZusAsync overload. Adding a
/// field means updating both overloads.
/// </summary>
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

/// <summary>
/// This is the sender block of the transfer. Every field is nullable.
/// </summary>
public interface INadawcaPrzelewuInfo
{
	string? ImieNazwisko { get; }
	string? Adres { get; }
	string? KodPocztowy { get; }
	string? Miejscowosc { get; }
	string? NumerRachunkuBankowego { get; }
	string? TytulPrzelewu { get; }
}

/// <summary>
/// This is the recipient block. Name and account number are declared non-nullable, and the other
/// fields are optional.
/// </summary>
public interface IOdbiorcaPrzelewuInfo
{
	string Nazwa { get; }
	string? Adres { get; }
	string? KodPocztowy { get; }
	string? Miejscowosc { get; }
	string NumerRachunkuBankowego { get; }
	string? TytulPrzelewu { get; }
}
