/*
 * Carries a person's identifiers and permanent and temporary addresses, and can drop either
 * address when it holds no usable data.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;

namespace Ixnoria.Overlord.Processor.KK.Handlers
{
    public class OsobaInfo
    {
        public int IdOsoby { get; set; }

        public int? IdAdresStaly { get; set; }

        public int? IdAdresTymczasowy { get; set; }

        public string? Pesel { get; set; }

        public string? Nip { get; set; }

        public string? Regon { get; set; }

        public IAdres? AdresStaly { get; set; }

        public IAdres? AdresTymczasowy { get; set; }

        /// <summary>
        /// An address is cleared only when Miejscowosc, KodPocztowy, Ulica and NumerBudynkuLokalu
        /// are all null, empty or whitespace, so the nested ifs act as one AND. For example,
        /// Miejscowosc "  " with the rest null clears it, while Ulica "Polna" alone keeps it.
        /// </summary>
        public void RemoveEmptyAddresses()
        {
            if (string.IsNullOrWhiteSpace(AdresStaly?.Miejscowosc))
            {
                if (string.IsNullOrWhiteSpace(AdresStaly?.KodPocztowy))
                {
                    if (string.IsNullOrWhiteSpace(AdresStaly?.Ulica))
                    {
                        if (string.IsNullOrWhiteSpace(AdresStaly?.NumerBudynkuLokalu))
                        {
                            // An already null AdresStaly passes every check and stays null, and
                            // IdAdresStaly is not touched either way.
                            AdresStaly = null;
                        }
                    }
                }
            }

            // The temporary address gets the same test, whatever happened to the permanent one.
            if (string.IsNullOrWhiteSpace(AdresTymczasowy?.Miejscowosc))
            {
                if (string.IsNullOrWhiteSpace(AdresTymczasowy?.KodPocztowy))
                {
                    if (string.IsNullOrWhiteSpace(AdresTymczasowy?.Ulica))
                    {
                        if (string.IsNullOrWhiteSpace(AdresTymczasowy?.NumerBudynkuLokalu))
                        {
                            AdresTymczasowy = null;
                        }
                    }
                }
            }
        }
    }
}
