/*
 * A record with a creation date, an integer id and a name.
 */
using System;

namespace Ixnoria.Common.Shared.Abstractions.Overlord.Common;

public interface ICzynnosc
{
    public DateTime DataUtworzenia { get; }
    public int IdCzynnosci { get; }
    public string Nazwa { get; }
}
