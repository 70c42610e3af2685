/*
 * A processed Rachunek: account number, signatures, amounts, TerminZaplaty, both NIPs, and the ZUS
 * name both as read and as processed. It also holds state applied afterwards: the linked Odpowiedz
 * id, the associated Dluznik, the processed ZUS name and the Oplacony status.
 */
using Ixnoria.Zusilla.Models.DluznicyInfo;
using Ixnoria.Zusilla.Models.ThirdParty;
using System;

namespace Ixnoria.Zusilla.Models.Pdf.Processing
{
    public interface IProcessedRachunek : IProcessedPdf
    {
        /// <summary>
        /// A nullable Guid, and the only setter this interface adds beyond those on IProcessedPdf.
        /// </summary>
        Guid? OdpowiedzId { get; set; }

        string NrRachunku { get; }
        DateTime DataWystawieniaRachunku { get; }
        string SygnaturaZUS { get; }
        string SygnaturaSprawy { get; }
        DateTime? DataWniosku { get; }
        string ImieNazwiskoDluznika { get; }
        int IloscTowaru { get; }
        decimal CenaJednostkowa { get; }
        decimal Wartosc { get; }
        decimal DoZaplaty { get; }
        DateTime TerminZaplaty { get; }
        string RachunekBankowy { get; }
        string Uwagi { get; }
        string NipNabywcy { get; }
        string NipSprzedawcy { get; }
        string ZczytanaNazwaZUS { get; }
        string PrzetworzonaNazwaZUS { get; }

        /// <summary>
        /// Nullable; MarkAsOplacony takes an int parameter with this same name.
        /// </summary>
        int? IdKsiegiPienieznejThirdParty { get; }

        /// <summary>
        /// Assigned through AssignDluznik. Its IDluznikSimpleInfo carries the ids and Sprawy that
        /// PrzelewDoZusu needs for InsertPrzelewZus.
        /// </summary>
        IDluznikSimpleInfo AssociatedDluznik { get; }

        void ApplyPrzetworzonaNazwaZUS(string nazwaZUS);
        void AssignDluznik(IDluznikSimpleInfo dluznik);

        void MarkAsOplacony(int idKsiegiPienieznejThirdParty);
        void MarkAsNieplacony();
        bool IsOplacony();
    }
}
