/*
 * Records one case-state change: an id, an optional change date and the new state.
 */
using System;
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;

public interface IStanSprawyChange : IID
{
	DateTime? DataZmiany { get; set; }
	EStanSprawy NewStanSprawy { get; set; }
}
