/*
 * Describes a document by id, short title, raw byte content and its list of return envelopes.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;

using System.Collections.Generic;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;

public interface IPismoInfo
{
	int IdPisma { get; }

	string SkroconyTytulPisma { get; }
	byte[] Tresc { get; }

	IReadOnlyList<IKopertaZwrotka> KopertyZwrotki { get; }
}
