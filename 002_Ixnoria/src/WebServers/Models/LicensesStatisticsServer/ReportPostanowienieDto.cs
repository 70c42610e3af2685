/*
 * Carries one report entry's data as a serializable IStatisticDto. It holds a case string, a date,
 * an integer kind, four flags, five integer counters, and three lists of nested records defined
 * below. The parameterless constructor sets every field, so a new instance has an empty string,
 * non-null lists and zeroed counters rather than nulls.
 */
using System;
using System.Collections.Generic;

namespace Ixnoria.WebServers.Models.LicensesStatisticsServer
{
    [Serializable]
    public class ReportPostanowienieDto : IStatisticDto
    {
        public virtual string SygnaturaSprawy { get; set; }

        public virtual DateTime DataWydaniaPostanowienia { get; set; }

        public virtual int RodzajPostanowienia { get; set; }

        public virtual bool ZwrotTytulu { get; set; }

        public virtual bool SprawaEPU { get; set; }

        public virtual bool RowneZnaczki { get; set; }

        public virtual bool Wzmianka { get; set; }

        public virtual int UchylenieNadplataPodatku { get; set; }

        public virtual int UchylenieRentaEmerytura { get; set; }

        public virtual int UchylenieWierzytelnosc { get; set; }

        public virtual int UchylenieWynagrodzenie { get; set; }

        public virtual int UchylenieZasilek { get; set; }

        public virtual List<WplataWierzycielaDto> WplatyWierzyciela { get; set; }

        public virtual List<OplataDto> DluznikOplatyPobrane { get; set; }

        public virtual List<OplataDto> DluznikMinimalaOplata { get; set; }

        public ReportPostanowienieDto()
        {
            SygnaturaSprawy = string.Empty;
            DataWydaniaPostanowienia = DateTime.MinValue;
            // The -1 start keeps RodzajPostanowienia apart from 0, which the int default and the
            // five counters below would otherwise share.
            RodzajPostanowienia = -1;
            ZwrotTytulu = false;
            SprawaEPU = false;
            RowneZnaczki = false;
            Wzmianka = false;
            UchylenieNadplataPodatku = 0;
            UchylenieRentaEmerytura = 0;
            UchylenieWierzytelnosc = 0;
            UchylenieWynagrodzenie = 0;
            UchylenieZasilek = 0;
            // All three lists start empty, so callers can Add at once; the public virtual setters
            // still let a caller replace them.
            WplatyWierzyciela = new List<WplataWierzycielaDto>();
            DluznikOplatyPobrane = new List<OplataDto>();
            DluznikMinimalaOplata = new List<OplataDto>();
        }
    }

    /// <summary>
    /// Each element of WplatyWierzyciela has four identifier strings and two double amounts. With
    /// no constructor, its strings start null and its doubles start at 0.
    /// </summary>
    public class WplataWierzycielaDto
    {
        public virtual string Pesel { get; set; }

        public virtual string Nip { get; set; }

        public virtual string Regon { get; set; }

        public virtual string Krs { get; set; }

        public virtual double WplataNaWg { get; set; }

        public virtual double WplataNaOe { get; set; }
    }

    /// <summary>
    /// An element of DluznikOplatyPobrane or DluznikMinimalaOplata pairs an integer Art with a
    /// double Kwota, both 0 until set.
    /// </summary>
    public class OplataDto
    {
        public virtual int Art { get; set; }

        public virtual double Kwota { get; set; }
    }
}
