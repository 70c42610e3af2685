/*
 * Builds an Ezajecie from a KK record, copying its dates, identifiers, bank name and reference
 * number. It also checks the cleaned bank identifier with the injected validator and stores the
 * result in IsIdentyfikatorBankuCorrect rather than rejecting it.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Common.Validators.Interfaces;
using Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;
using Ixnoria.Utils.ExtensionMethods;

namespace Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Filling
{
    internal class KKEzajecieCreator : IKKEzajecieCreator
    {
        private readonly INumerRozliczeniowyBankuValidator _validator;

        public KKEzajecieCreator(INumerRozliczeniowyBankuValidator validator)
        {
            _validator = validator;
        }

        public Ezajecie CreateEzajecie(KKEZajecie kkEzajecie)
        {
            // A missing identifier becomes an empty string, so the validator always receives a
            // non-null value.
            var idb = (kkEzajecie.IdentyfikatorBanku?.CleanNumberOnlyDigits()) ?? string.Empty;
            var isIdbValid = _validator.Validate(idb);

            var e = new Ezajecie()
            {
                DataNotyfikacji = kkEzajecie.DataNotyfikacji,
                DataUtworzenia = kkEzajecie.DataUtworzenia,
                DataWyslania = kkEzajecie.DataWyslania,
                GuidPisma = kkEzajecie.IdPisma,
                GuidPismaPowiazanego = kkEzajecie.IdPismaPowiazanego,
                Id = kkEzajecie.IdEzajecia,
                IdentyfikatorBanku = idb,
                KodOgnivo = kkEzajecie.KodOgnivo,
                NazwaBanku = kkEzajecie.NazwaBanku,
                NumerReferencyjny = kkEzajecie.NumerReferencyjny,
                IsIdentyfikatorBankuCorrect = isIdbValid,
            };

            // When TypPisma is null, or ParseCode yields null, the letter type falls back to
            // Pismo5101.
            e.TypPisma = kkEzajecie.TypPisma?.ParseCode() ?? ETypPismaOgnivo.Pismo5101;

            return e;
        }
    }
}
