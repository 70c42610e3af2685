/*
 * Read-only view of one representative that links the represented participant's id to the
 * representative's id. It adds activity, correspondence and end-date data, which side they act
 * for, and professional, advocate and legal-adviser flags.
 */
using System;
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;

public interface IPelnomocnikInfo
{
	int IdUczestnikaOsobyReprezentowanej { get; }
	int IdPelnomocnika { get; }
	/// <summary>
	/// The only settable member, so the type can be changed on an existing instance.
	/// </summary>
	ETypPelnomocnika TypPelnomocnika { get; set; }

	bool IsAktywny { get; }
	bool CzyPrzesylacKorespondencjeDoPelnomocnika { get; }

	DateTime? DataKoncaReprezentowania { get; }

	bool IsPelnomocnikWierzyciela { get; }
	bool IsPelnomocnikDluznika { get; }

	bool IsProfesjonalny { get; }
	bool IsAdwokat { get; }
	bool IsRadca { get; }
}
