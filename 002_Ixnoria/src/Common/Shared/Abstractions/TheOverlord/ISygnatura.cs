/*
 * Lets an object produce its case signature as an ISygnaturaSprawy.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;

public interface ISygnatura
{
	ISygnaturaSprawy GetSygnatura();
}
