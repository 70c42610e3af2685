/*
 * Serializable payment record like the others in this namespace but with no type field: amount,
 * required date, transfer method, optional ledger id and kind.
 */
namespace Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika
{
    using System;

    [Serializable]
    public class KKSplatyZus
    {
        private decimal _kwota;
        private DateTime _data;
        private int _sposobPrzekazania;
        private int? _idKsiegaPieniezna;
        private int _rodzaj;

        public decimal Kwota { get => _kwota; set => _kwota = value; }
        public DateTime Data { get => _data; set => _data = value; }
        public int Sposob_przekazania { get => _sposobPrzekazania; set => _sposobPrzekazania = value; }
        public int? Id_ksiega_pieniezna { get => _idKsiegaPieniezna; set => _idKsiegaPieniezna = value; }
        public int Rodzaj { get => _rodzaj; set => _rodzaj = value; }

        public override string ToString()
        {
            // Rodzaj is omitted, a null ledger id prints as "null", and every line ends with the
            // fixed "niespłacony" whatever the data.
            return $"{Kwota}" + " - " + Data.ToShortDateString() + " - " + $"{Sposob_przekazania}" + " - " + (Id_ksiega_pieniezna.HasValue ? Id_ksiega_pieniezna.Value.ToString() : "null") + " - niespłacony";
        }
    }
}
