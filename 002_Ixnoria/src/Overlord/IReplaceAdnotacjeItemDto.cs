/*
 * One adnotacja item: optional IdPowiazanegoTytulu, IdKancelarii and IdAdnotacjiInEsad, two dates,
 * a kind, a status, a description and a double amount.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using System;

namespace Ixnoria.Overlord;
public interface IReplaceAdnotacjeItemDto
{
    int? IdPowiazanegoTytulu { get; }
    DateTime DataOdnotowania { get; }
    DateTime DataCzynnosci { get; }
    ERodzajCzynnosciAdnotacji RodzajCzynnosci { get; }
    EStatusAdnotacji Status { get; }
    string Opis { get; }
    double Kwota { get; }
    int? IdKancelarii { get; }
    int? IdAdnotacjiInEsad { get; }
}
