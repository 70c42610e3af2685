/*
 * Four amount selectors: N, S, either N or S, and PZ. They are passed to the existence checks of
 * IKosztyEgzekucyjneAllData.
 */
namespace Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
public enum ERodzajKwoty
{
	KwotaN,
	KwotaS,
	Kwota_N_or_S,
	KwotaPZ
}
