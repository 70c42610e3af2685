/*
 * Describes one enforcement cost type: its Order position, EDBValue, default and additional
 * statutes, Wg or Oe amount kind, article codes and provision ids. It is also cloneable as its own
 * interface type.
 */
using System;
using System.Collections.Generic;
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;

public interface ISingleKosztEgzekucyjnyInfo : ICloneable<ISingleKosztEgzekucyjnyInfo>
{
	int Order { get; }
	EDBValue Type { get; }

	EUstawa DomyslnaUstawa { get; }
	IReadOnlyList<EUstawa> DodatkoweUstawy { get; }

	EWgOe TypKwoty { get; }

	IReadOnlyList<int> Artykuly_aka_kody { get; }

	IReadOnlyList<int> IdPrzepis { get; }
}
