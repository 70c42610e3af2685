/*
 * One OsobaZglaszajaca from an Odpowiedz: its PESEL, NIP and REGON, a KodUbezpiecznia with its
 * info, DataPoczatkowa, an IAdres and Nazwa. CompleteTrzeciodluznicyAsync takes a collection of
 * these.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using System;

namespace Ixnoria.Zusilla.Models.Pdf.Processing
{
    public interface IProcessedOdpowiedzOsobaZglaszajaca
    {
        string PeselOsobyZglaszajacejDoUbezpieczenia { get; }
        string NipOsobyZglaszajacejDoUbezpieczenia { get; }
        string RegonOsobyZglaszajacejDoUbezpieczenia { get; }

        IKodUbezpieczeniaData KodUbezpiecznia { get; }

        DateTime DataPoczatkowa { get; }

        IAdres Adres { get; }

        string Nazwa { get; }
    }
}
