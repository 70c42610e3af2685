/*
 * Sealed input for one third-party debtor: a name, three identifier strings, an IAdres address, an
 * array of debtor types, a start date, an insurance code and an ERencistaEmeryt value.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Domain.SprawyKomornicze;
using Ixnoria.Domain.Zus;
using System;

namespace Ixnoria.Overlord.Abstractions.CompleteTrzeciodluznicyCommand
{
    public sealed class TrzeciodluznikInput : ITrzeciodluznikInput
    {
        public string Nazwa { get; set; }
        public string Nip { get; set; }
        public string Pesel { get; set; }
        public string Regon { get; set; }
        public IAdres Adres { get; set; }
        public ETypTrzeciodluznika[] TypyTrzeciodluznika { get; set; }
        public DateTime DataPoczatkowa { get; set; }
        public string KodUbezpieczenia { get; set; }
        public ERencistaEmeryt DluznikRencistaEmerytType { get; set; }
    }
}
