/*
 * Finds the bank type for a settlement number. It matches it against KK bank records, narrows the
 * matches in two optional steps, and converts the first remaining record with the injected
 * converter.
 */
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;
using Ixnoria.Utils.ExtensionMethods;

namespace Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Helpers
{
    internal class KKTypBankuProcessor : IKKTypBankuProcessor
    {
        private readonly IKKETypBankuConverter _eTypBankuConverter;

        public KKTypBankuProcessor(IKKETypBankuConverter eTypBankuConverter)
        {
            _eTypBankuConverter = eTypBankuConverter;
        }

        /// <summary>
        /// Returns NIEZNANY when the cleaned number is blank, when banki is null, or when no record
        /// matches.
        /// </summary>
        public ETypBanku FindTypBanku(string? nrRozliczeniowyRachunkuBankowego, IEnumerable<KKBank>? banki)
        {
            var cleanNR = nrRozliczeniowyRachunkuBankowego?.CleanNumberOnlyDigits();
            if (string.IsNullOrWhiteSpace(cleanNR) || banki == null)
                return ETypBanku.NIEZNANY;

            // Besides filtering, the predicate rewrites both numbers of every non-null record to
            // their cleaned form, because ToArray runs it over the whole list. The caller's
            // objects are changed.
            var tmpBanki = banki
                .Where(x => x != null)
                .Where(x =>
                {
                    var nr = x.NrRozliczeniowy?.CleanNumberOnlyDigits() ?? string.Empty;
                    var nrc = x.NrRozliczeniowyCentraliBanku?.CleanNumberOnlyDigits() ?? string.Empty;
                    x.NrRozliczeniowy = nr;
                    x.NrRozliczeniowyCentraliBanku = nrc;

                    var isCorrect = cleanNR.Equals(nr) || cleanNR.Equals(nrc);
                    if (isCorrect)
                        return true;
                    else
                        return false;
                })
                .ToArray();

            if (tmpBanki.Count() == 0)
                return ETypBanku.NIEZNANY;

            if (tmpBanki.Count() > 1)
            {
                // Records with a bank type set are preferred, but only if at least one exists, so
                // the list never empties here.
                var tmpBanki2 = tmpBanki.Where(x => x.TypBanku != null).ToArray();
                if (tmpBanki2.Count() > 0)
                    tmpBanki = tmpBanki2;
            }

            if (tmpBanki.Count() > 1)
            {
                // A branch-number match beats a head-office match. For example, if the number
                // equals bank A's central number and bank B's branch number, only B is kept.
                var tmpBanki2 = tmpBanki.Where(x => cleanNR.Equals(x.NrRozliczeniowy)).ToArray();
                if (tmpBanki2.Count() > 0)
                    tmpBanki = tmpBanki2;
            }

            var kkBank = tmpBanki.First();
            return _eTypBankuConverter.Convert(kkBank);
        }
    }
}
