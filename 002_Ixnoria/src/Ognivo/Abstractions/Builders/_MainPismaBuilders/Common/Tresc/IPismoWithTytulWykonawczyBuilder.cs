/*
 * Shared step that adds a TytulWykonawczy. Only its name is required, and the call returns the
 * caller-chosen TReturningBuilder.
 */
using System;


namespace Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Common.Tresc;
public interface IPismoWithTytulWykonawczyBuilder<out TReturningBuilder>
{
    TReturningBuilder AddTytulWykonawczy(string nazwaTytulu, DateTime? dataTytulu = null,  string? sygnaturaAktTytulu = null,
        DateTime? dataKlauzuliWykonalnosci = null);
}
