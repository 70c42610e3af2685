/*
 * Holds a bank as a letter sender: its required name and address, fixed at construction and read
 * through properties.
 */
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Adresy;
using Ixnoria.Utils;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.DaneNadawcy
{
    public sealed class DaneBanku : DaneOrganu
    {
        readonly string
            _nazwaBanku;

        readonly AdresBase
            _adresBanku;

        internal DaneBanku(
            string nazwaBanku,
            AdresBase adresBanku)
        {
            // Each argument passes through GuardFromNull before it is stored, and the number given
            // with it is passed to the guard as is.
            _nazwaBanku = nazwaBanku.GuardFromNull(nameof(nazwaBanku), 17);
            _adresBanku = adresBanku.GuardFromNull(nameof(adresBanku), 18);
        }

        public string NazwaBanku
        {
            get => _nazwaBanku;
        }

        public AdresBase AdresBanku
        {
            get => _adresBanku;
        }
    }
}
