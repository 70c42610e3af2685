/*
 * Serializable payment record with an amount, an optional date, two optional integer codes and a
 * required integer kind, shown as one dash-separated line.
 */
namespace Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika
{
    using System;

    [Serializable]
    public class KKSplatySad
    {
        private decimal _kwota;
        private DateTime? _data;
        private int? _idKsiegaPieniezna;
        private int? _typWyplaty;
        private int _rodzaj;

        public decimal Kwota { get => _kwota; set => _kwota = value; }
        public DateTime? Data { get => _data; set => _data = value; }
        public int? ID_ksiega_pieniezna { get => _idKsiegaPieniezna; set => _idKsiegaPieniezna = value; }
        public int? Typ_wyplaty { get => _typWyplaty; set => _typWyplaty = value; }
        public int Rodzaj { get => _rodzaj; set => _rodzaj = value; }

        public override string ToString()
        {
            // Rodzaj is left out, null ids print as "null", a missing date as "brak daty", and the
            // "niespłacony" suffix is fixed; 10.00 with nothing else set gives "10.00 - brak daty
            // - null - null - niespłacony".
            return $"{Kwota}" + " - " + (Data?.ToShortDateString() ?? "brak daty") + " - " + (ID_ksiega_pieniezna.HasValue ? ID_ksiega_pieniezna.Value.ToString() : "null") + " - " + (Typ_wyplaty.HasValue ? Typ_wyplaty.Value.ToString() : "null") + " - niespłacony";
        }
    }
}
