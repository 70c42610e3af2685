/*
 * A case entity that joins the db-entity, id and signature contracts, converts itself to an
 * ITinySprawa and reports its statute.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;

public interface ISprawa : IDbEntity, IID, ISygnatura
{
	ITinySprawa Convert();
	EUstawa GetUstawa();
}
