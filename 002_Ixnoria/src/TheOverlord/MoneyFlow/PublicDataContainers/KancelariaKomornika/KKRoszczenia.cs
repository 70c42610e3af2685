/*
 * Serializable record of one entry with an integer key, a nullable amount, date, term and interest
 * data. It is filled either all at once through the full constructor or field by field after the
 * parameterless one, and is rendered as text by ToString.
 */
namespace Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika
{
    using System;
    using Ixnoria.Common.Shared.Abstractions.Enums;

    [Serializable]
    public class KKRoszczenia
    {
        private int _idRoszczenia;
        private int? _idTytulWyk;
        private DateTime? _dataRoszczenia;
        private double? _kwota;
        private int? _terminWymagalnosci;
        private int? _idRodzajOprocentowania;
        private ERodzajOprocentowania? _rodzajOprocentowania;
        private ETypRoszczenia? _typRoszczenia;
        private double? _oprocRazy;

        /// <summary>
        /// Stores each argument through its property setter; the setters only store, so the
        /// assignment order, which differs from the parameter order with idRodzajOprocentowania
        /// sixth, has no effect.
        /// </summary>
        public KKRoszczenia(int id_roszczenia, int? id_tytul_wyk, DateTime? data_roszczenia, double? kwota, int? termin_wymagalnosci, int? idRodzajOprocentowania, ERodzajOprocentowania? rodzaj_oprocentowania, ETypRoszczenia? typ_roszczenia, double? oproc_razy)
        {
            ID_roszczenia = id_roszczenia;
            Id_tytul_wyk = id_tytul_wyk;
            Data_roszczenia = data_roszczenia;
            Kwota = kwota;
            Termin_wymagalnosci = termin_wymagalnosci;
            Rodzaj_oprocentowania = rodzaj_oprocentowania;
            Typ_roszczenia = typ_roszczenia;
            Oproc_razy = oproc_razy;
            IdRodzajOprocentowania = idRodzajOprocentowania;
        }

        /// <summary>
        /// Leaves ID_roszczenia at 0 and every nullable field null until the setters are used.
        /// </summary>
        public KKRoszczenia()
        {
        }

        public int ID_roszczenia { get => _idRoszczenia; set => _idRoszczenia = value; }
        public int? Id_tytul_wyk { get => _idTytulWyk; set => _idTytulWyk = value; }
        public DateTime? Data_roszczenia { get => _dataRoszczenia; set => _dataRoszczenia = value; }
        public double? Kwota { get => _kwota; set => _kwota = value; }
        public int? Termin_wymagalnosci { get => _terminWymagalnosci; set => _terminWymagalnosci = value; }
        public int? IdRodzajOprocentowania { get => _idRodzajOprocentowania; set => _idRodzajOprocentowania = value; }
        public ERodzajOprocentowania? Rodzaj_oprocentowania { get => _rodzajOprocentowania; set => _rodzajOprocentowania = value; }
        public ETypRoszczenia? Typ_roszczenia { get => _typRoszczenia; set => _typRoszczenia = value; }
        public double? Oproc_razy { get => _oprocRazy; set => _oprocRazy = value; }

        public override string ToString()
        {
            // Any exception from the helper is swallowed and the short fallback below is returned
            // instead.
            try
            {
                return ReflectionHelpers.AllPropertiesToString(this, false, null);
            }
            catch
            {
                // Fallback of id, amount and short date: a null Kwota prints as empty and a
                // missing date as "brak daty", so id 5 with no amount and no date gives "5 -  -
                // brak daty".
                return $"{ID_roszczenia} - {Kwota} - {Data_roszczenia?.ToShortDateString() ?? "brak daty"}";
            }
        }
    }
}
