using System;

namespace Ixnoria.Utils;

/// <summary>
/// The system clock.
/// </summary>
public class Clock : IClock
{
    public DateTime Now => DateTime.Now;
    public DateTime UtcNow => DateTime.UtcNow;
}
