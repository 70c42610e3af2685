/*
 * Letter codes for creditor cost items. Values are implicit, so D2, declared last, is 11, and
 * reordering members changes every stored value.
 */
namespace Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
public enum EKosztyPoniesionePrzezWierzycielaLiterki
{
	A,
	B,
	C1,
	C2,
	C3,
	C4,
	D1,
	E,
	F,
	F1,
	F2,
	D2
}
