/*
 * Serializable payment record whose date and transfer method are required, with an optional ledger
 * id and type, formatted into a single dash-separated line.
 */
namespace Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika
{
    using System;

    [Serializable]
    public class KKSplatyUWW
    {
        private decimal _kwota;
        private DateTime _data;
        private int _sposobPrzekazania;
        private int? _idKsiegaPieniezna;
        private int? _typ;
        private int _rodzaj;

        public decimal Kwota { get => _kwota; set => _kwota = value; }
        public DateTime Data { get => _data; set => _data = value; }
        public int Sposob_przekazania { get => _sposobPrzekazania; set => _sposobPrzekazania = value; }
        public int? Id_ksiega_pieniezna { get => _idKsiegaPieniezna; set => _idKsiegaPieniezna = value; }
        public int? Typ { get => _typ; set => _typ = value; }
        public int Rodzaj { get => _rodzaj; set => _rodzaj = value; }

        public override string ToString()
        {
            // Unlike Typ, a null Id_ksiega_pieniezna prints as an empty segment rather than
            // "null"; an unset Data prints as the short date of DateTime.MinValue, and Rodzaj is
            // not shown.
            return $"{Kwota}" + " - " + Data.ToShortDateString() + " - " + $"{Sposob_przekazania}" + " - " + (Id_ksiega_pieniezna.HasValue ? Id_ksiega_pieniezna.Value.ToString() : "") + " - " + (Typ.HasValue ? Typ.Value.ToString() : "null") + " - niespłacony";
        }

        public KKSplatyUWW()
        {
            // Typ starts empty, so ToString shows "null" for it until a value is set.
            _typ = null;
        }
    }
}
