/*
 * Ties a confirmation date to an envelope id and a case id; all members are settable.
 */
using System;

namespace Ixnoria.Common.Shared.Abstractions.Overlord;

public interface IPocztaPolskaDataPotwierdzenia
{
    public DateTime DataPotwierdzenia { get; set; }
    public int IdKopertoZwrotki { get; set; }
    public int IdSprawy { get; set; }
}
