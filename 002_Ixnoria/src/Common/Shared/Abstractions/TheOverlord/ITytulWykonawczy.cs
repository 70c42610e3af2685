/*
 * Three levels of enforcement title. The simple form has an id and a clause code. The full form
 * adds judgment, court, clause, case, request, status, main, revoked, executed and currency
 * details. The rich form adds the ids of its claims. Rich is declared before the full form it
 * extends, which C# allows.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;

using System;
using System.Collections.Generic;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;

public interface ITytulWykonawczySimple : IID
{
	string KodKlauzuli { get; }
}

public interface ITytulWykonawczyRich : ITytulWykonawczy
{
	/// <summary>
	/// Claims are held only as integer ids, the same form that ITytulyWykonawczeData uses for
	/// LooseRoszczenia.
	/// </summary>
	IReadOnlyList<int> Roszczenia { get; }
}

public interface ITytulWykonawczy : ITytulWykonawczySimple
{
	DateTime? DataWyroku { get; }
	string NazwaSadu { get; }
	DateTime? DataKlauzuli { get; }
	string SygnaturaKlauzuli { get; }
	ETypTytuluWykonawczego TypTytulu { get; }
	string SygnaturaAkt { get; }
	/// <summary>
	/// Nullable, so a title may have no return status at all.
	/// </summary>
	EStatusZwrotuTytulu? StatusZwrotuTytulu { get; }
	bool IsTytulGlowny { get; }
	bool IsTytulUchylony { get; }
	int? EsadIdTytulu { get; }
	int IdSprawy { get; }
	DateTime? DataWniosku { get; }
	bool Referendarz { get; }
	bool PrzeliczanieWalutWgNBP { get; }
	bool IsWykonany { get; }
	bool TylkoWalutaObca { get; }
}
