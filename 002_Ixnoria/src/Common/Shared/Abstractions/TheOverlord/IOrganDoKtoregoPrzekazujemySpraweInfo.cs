/*
 * Names the court or authority that receives a case and gives its type. The derived
 * sending-authority form adds the previous case signature.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;

public interface IOrganDoKtoregoPrzekazujemySpraweInfo
{
	string NazwaSadu { get; }
	ETypOrganuPrzekazanieSprawy TypOrganu { get; }
}

public interface IOrganOdKtoregoPrzekazanoSpraweInfo : IOrganDoKtoregoPrzekazujemySpraweInfo
{
	string SygnaturaPoprzedniejSprawy { get; }
}
