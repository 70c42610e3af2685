/*
 * Builds the case-transfer data for a resumed case from the rows that describe the previous
 * enforcement organ. KKCommonEnumConverters maps the resumption type into a pair of directions,
 * one for the case being handed over (TypDO) and one for where it came from (TypOD). Process picks
 * a single qualifying row and fills either the organ the case is handed to or the organ it came
 * from, never both. That row's person is converted through the injected person converter with the
 * row's case id. If no row qualifies, or the type maps to no known direction, an empty
 * KKPoprzedniKomornikData is returned.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.DAL.KK.Conversion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Participants.InternalDataContainers;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika
{
    internal class KKPoprzedniKomornikAdapter : IKKPoprzedniKomornikAdapter
    {
        private readonly IKKOsobaConverter _osobaConverter;

        public KKPoprzedniKomornikAdapter(IKKOsobaConverter osobaConverter)
        {
            _osobaConverter = osobaConverter;
        }

        public KKPoprzedniKomornikData Process(int? rodzajWznowienia, IEnumerable<PoprzedniKomornik> organy)
        {
            KKPoprzedniKomornikData ret = new KKPoprzedniKomornikData();
            // Count() enumerates the source, and a null or empty input returns the empty container
            // before any mapping takes place.
            if (organy == null || organy.Count() == 0)
            {
                return ret;
            }

            TypyPrzekazaniaSprawy typyPrzekazaniaSprawy = KKCommonEnumConverters.GetTypyPrzekazaniaSprawy(rodzajWznowienia);

            // A row must match the resumption type exactly and have a linked person. With a null
            // rodzajWznowienia, only rows whose Typ is also null match.
            PoprzedniKomornik[] validOrgany = organy.Where(x => x.Typ == rodzajWznowienia && x.IdOsobaNavigation != null).ToArray();
            PoprzedniKomornik poprzedniOrgan = null;
            if (validOrgany.Length > 1)
            {
                // When there are several candidates, the one with the highest ID wins; for
                // example, IDs 3, 7 and 5 select 7. Single throws if two rows share that maximum
                // ID.
                poprzedniOrgan = validOrgany.Single(x => x.ID == validOrgany.Max(y => y.ID));
            }
            else if (validOrgany.Length == 1)
            {
                poprzedniOrgan = validOrgany.Single();
            }
            else
            {
                return ret;
            }

            // typOrgunu stays null and both flags stay false when no direction below matches, and
            // then ret is returned empty.
            ETypOrganuPrzekazanieSprawy? typOrgunu = null;
            bool setKKOrganDoKtoregoPrzekazujemySprawe = false;
            bool setKKOrganOdKtoregoPrzekazanoSprawe = false;
            // The outgoing (TypDO) directions are tested before the incoming (TypOD) ones, so if
            // the mapping sets both, only the outgoing organ is filled.
            if (typyPrzekazaniaSprawy.TypDO == ETypPrzekazaniaSprawyDO.PrzekazanaDoKomornika)
            {
                typOrgunu = ETypOrganuPrzekazanieSprawy.KomornikSadowy;
                setKKOrganDoKtoregoPrzekazujemySprawe = true;
            }
            else if (typyPrzekazaniaSprawy.TypDO == ETypPrzekazaniaSprawyDO.PrzekazanaDoOrganuAdministracyjnego)
            {
                typOrgunu = ETypOrganuPrzekazanieSprawy.Administracja;
                setKKOrganDoKtoregoPrzekazujemySprawe = true;
            }
            else if (typyPrzekazaniaSprawy.TypDO == ETypPrzekazaniaSprawyDO.PrzekazanaDoInnegoOrganu)
            {
                typOrgunu = ETypOrganuPrzekazanieSprawy.InnyUrzad;
                setKKOrganDoKtoregoPrzekazujemySprawe = true;
            }
            else if (typyPrzekazaniaSprawy.TypOD == ETypWszczeciaSprawy.PrzekazanaOdKomornika)
            {
                typOrgunu = ETypOrganuPrzekazanieSprawy.KomornikSadowy;
                setKKOrganOdKtoregoPrzekazanoSprawe = true;
            }
            else if (typyPrzekazaniaSprawy.TypOD == ETypWszczeciaSprawy.PrzekazanaOdOrganuAdministracyjnego)
            {
                typOrgunu = ETypOrganuPrzekazanieSprawy.Administracja;
                setKKOrganOdKtoregoPrzekazanoSprawe = true;
            }
            else if (typyPrzekazaniaSprawy.TypOD == ETypWszczeciaSprawy.PrzekazanaZInnegoUrzedu)
            {
                typOrgunu = ETypOrganuPrzekazanieSprawy.InnyUrzad;
                setKKOrganOdKtoregoPrzekazanoSprawe = true;
            }

            // typOrgunu.Value is safe here, because every branch that sets a flag also sets the
            // organ type.
            if (setKKOrganDoKtoregoPrzekazujemySprawe)
            {
                KKOrganDoKtoregoPrzekazujemySprawe orgOd = new KKOrganDoKtoregoPrzekazujemySprawe
                {
                    NazwaSadu = poprzedniOrgan.Apelacja,
                    Osoba = _osobaConverter.Convert(poprzedniOrgan.IdOsobaNavigation, poprzedniOrgan.IdSprawy),
                    TypOrganu = typOrgunu.Value,
                };
                ret.KKOrganDoKtoregoPrzekazujemySprawe = orgOd;
            }
            else if (setKKOrganOdKtoregoPrzekazanoSprawe)
            {
                // Only the incoming organ carries the previous case signature (PoprzSygnatura);
                // the outgoing organ gets just the court name, the person and the organ type.
                KKOrganOdKtoregoPrzekazanoSprawe orgDo = new KKOrganOdKtoregoPrzekazanoSprawe
                {
                    NazwaSadu = poprzedniOrgan.Apelacja,
                    Osoba = _osobaConverter.Convert(poprzedniOrgan.IdOsobaNavigation, poprzedniOrgan.IdSprawy),
                    SygnaturaPoprzedniejSprawy = poprzedniOrgan.PoprzSygnatura,
                    TypOrganu = typOrgunu.Value,
                };
                ret.KKOrganOdKtoregoPrzekazanoSprawe = orgDo;
            }

            return ret;
        }
    }
}
