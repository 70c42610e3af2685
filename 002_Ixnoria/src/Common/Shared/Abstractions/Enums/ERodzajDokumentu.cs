/*
 * Lists document kinds, each with display text in a Description attribute; BRAK has empty text
 * and, as first member, value 0, so an unset field reads as BRAK.
 */
using System.ComponentModel;

namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public enum ERodzajDokumentu
    {
        [Description("")]
        BRAK,
        [Description("dowód osobisty")]
        DowodOsobisty,
        [Description("paszport")]
        Paszport,
        [Description("Legitymacja")]
        Legitymacja,
        [Description("Prawo Jazdy")]
        PrawoJazdy,
        [Description("Inne")]
        Inny,
        [Description("KRS")]
        KRS
    }
}
