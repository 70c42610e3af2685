/*
 * Pairs a location abbreviation with a street name and formats them together as one street label.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Utils.ExtensionMethods;

namespace Ixnoria.Overlord.Processor.Common
{
    public class UlicaSkrot
    {
        private readonly ESkrotLokacji _skrotLokacji;
        private readonly string _ulica;

        public UlicaSkrot(ESkrotLokacji skrotLokacji, string ulica)
        {
            _skrotLokacji = skrotLokacji;
            _ulica = ulica;
        }

        public ESkrotLokacji SkrotLokacji => _skrotLokacji;

        public string Ulica => _ulica;

        public string GetFullUlica()
        {
            // A blank street yields an empty string, so the abbreviation is never returned on its
            // own.
            if (string.IsNullOrWhiteSpace(Ulica))
            {
                return string.Empty;
            }

            // The enum description, with an empty fallback, goes in front of the street, and
            // ClearMultipleSpacebars is then applied to the joined text.
            string ulicaFull = EnumExt.Description(SkrotLokacji, "") + " " + Ulica;
            ulicaFull = ulicaFull.ClearMultipleSpacebars();

            return ulicaFull;
        }
    }
}
