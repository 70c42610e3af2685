/*
 * Copies a database address record onto an existing Adres and returns that same instance. The
 * street text goes through the street analyzer, which splits off a location prefix. The postal
 * code goes through the validator, which supplies both the stored code and its validity flag.
 * Other fields are copied as they are.
 */
namespace Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Filling
{
    using Ixnoria.Common.Shared.DataContainers;
    using Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces;
    using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;
    using Ixnoria.Common.Validators.Interfaces;
    using Ixnoria.Common.Shared.Abstractions.Enums;

    internal class KSQLAdresFiller : IKSQLAdresFiller
    {
        private readonly IKSQLAdresUlicaAnalyzer _ulicaAnalyzer;
        private readonly ISmartValidator _smartValidator;

        public KSQLAdresFiller(
            IKSQLAdresUlicaAnalyzer ulicaAnalyzer,
            ISmartValidator smartValidator)
        {
            _ulicaAnalyzer = ulicaAnalyzer;
            _smartValidator = smartValidator;
        }

        public Adres FillAdres(Adres adres, KSQLAdres ksqlAdres, bool isAdresKorespondencji)
        {
            var ulicaSkrot = _ulicaAnalyzer.Analyze(ksqlAdres.Ulica);
            var kpr = _smartValidator.ValidateKodPocztowy(ksqlAdres.Kod_pocztowy);

            // Blank or whitespace-only alternative names become null, so consumers see one empty
            // form rather than both null and "".
            adres.AlternatywnaNazwa1 = NullIfEmpty(ksqlAdres.AlternatywnaNazwa1);
            adres.AlternatywnaNazwa2 = NullIfEmpty(ksqlAdres.AlternatywnaNazwa2);
            adres.AlternatywnaNazwa3 = NullIfEmpty(ksqlAdres.AlternatywnaNazwa3);
            adres.SkrotLokacji = ulicaSkrot.SkrotLokacji;
            adres.Ulica = ulicaSkrot.Ulica;
            adres.UlicaWithSkrot = ulicaSkrot.GetFullUlica();
            adres.NumerBudynku = ksqlAdres.NrDomu;
            adres.NumerLokalu = ksqlAdres.NrMieszkania;
            adres.Miejscowosc = ksqlAdres.Miejscowosc;
            adres.Kod_pocztowy = kpr.KodPocztowy;
            adres.IsKodPocztowyValid = kpr.IsValid;
            adres.Poczta = ksqlAdres.Poczta;
            adres.IsAdresKorespondencji = isAdresKorespondencji;

            // Every address filled here gets AdresStaly, correspondence addresses included; the
            // correspondence role is carried only by IsAdresKorespondencji.
            adres.RodzajAdresu = ERodzajAdresu.AdresStaly;

            return adres;
        }

        private string NullIfEmpty(string value)
        {
            return string.IsNullOrWhiteSpace(value) ? null : value;
        }
    }
}
