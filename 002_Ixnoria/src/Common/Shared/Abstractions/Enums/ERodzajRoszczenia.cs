/*
 * Lists claim kinds with Description display text; values follow declaration order from 0, so
 * RoszczenieUWW is 3.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace Ixnoria.Common.Shared.Abstractions.Enums
{
	public enum ERodzajRoszczenia
	{
		[Description("Roszczenie alimentacyjne")]
		RoszczenieAlimentacyjne,
		[Description("Roszczenie NFAŚ")]
		RoszczenieNFAL,
		[Description("Roszczenie ZUS")]
		RoszczenieZUS,
		[Description("Roszczenie UWW")]
		RoszczenieUWW
	}
}
