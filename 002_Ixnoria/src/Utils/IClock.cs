/*
 * Supplies the current local and UTC time, so callers can depend on this abstraction instead of
 * reading DateTime directly.
 */
using System;

namespace Ixnoria.Utils;

public interface IClock
{
    DateTime Now { get; }
    DateTime UtcNow { get; }
}
