/*
 * Data read from a processed Odpowiedz: dates, signatures, Dluznik identifiers and addresses,
 * phone and account numbers, and OsobyZglaszajace.
 */
using System;
using System.Collections.Generic;

namespace Ixnoria.Zusilla.Models.Pdf.Processing
{
    public interface IProcessedOdpowiedz : IProcessedPdf
    {
        DateTime DataPisma { get; }

        string SygnaturaZus { get; }
        string SygnaturaSprawy { get; }
        DateTime? DataWniosku { get; }
        string ImieNazwiskoDluznika { get; }
        string PeselDluznika { get; }
        string NipDluznika { get; }
        string RegonDluznika { get; }
        string SeriaNumerDowoduOsobistego { get; }
        DateTime? DataZgonu { get; }
        string AdresZameldowania { get; }
        string AdresZamieszkania { get; }
        string AdresKorespondencji { get; }
        IReadOnlyCollection<string> NumeryTelefonow { get; }
        IReadOnlyCollection<string> NumeryRachunkow { get; }
        /// <summary>
        /// IThirdPartyDbUploader.CompleteTrzeciodluznicyAsync takes OsobyZglaszajace,
        /// NumeryRachunkow, an IdSprawy and an IdDluznika, all of which this interface provides.
        /// </summary>
        IReadOnlyCollection<IProcessedOdpowiedzOsobaZglaszajaca> OsobyZglaszajace { get; }

        /// <summary>
        /// Filled through AssignThirdPartyIdSprawyAndDluznika. Being a collection, it can hold
        /// several Sprawa and Dluznik pairs for one Odpowiedz.
        /// </summary>
        IReadOnlyCollection<IIdSprawyAndDluznika> ThirdPartyIdSprawAndDluznikow { get; }

        bool IsTrzeciodluznicyFixedThirdParty { get; }

        void AssignThirdPartyIdSprawyAndDluznika(int idSprawy, int idDluznika);
        void MarkTrzeciodluznicyAsFixed();
    }
}
