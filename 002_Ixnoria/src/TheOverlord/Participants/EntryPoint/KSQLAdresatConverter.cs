/*
 * Turns a letter addressee (AdresatPisma) into two results: a shared Uczestnik built from the
 * participant the addressee links to, and a separate envelope Adres built from the addressee's own
 * name and address fields. The participant path converts the linked participant and the banks
 * reached through its accounts, then hands both to a filler that populates a fresh Uczestnik. The
 * envelope path builds a KSQLAdres by hand and passes it to an address filler. All four
 * collaborators are resolved lazily through Init on first use and then kept in fields, so each
 * instance resolves each service at most once.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.Participants.Configuration;
using Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;
using Ixnoria.Common.Shared.DataContainers;
using System;
using System.Linq;
using Ixnoria.TheOverlord.Participants.EntryPoint;
using Uczestnik = Ixnoria.Common.Shared.DataContainers.Uczestnik;

namespace Ixnoria.TheOverlord.Participants.EntryPoint
{
    public class KSQLAdresatConverter
    {
        /// <summary>
        /// These fields start null and are assigned only by Init, the first time each service is
        /// needed.
        /// </summary>
        IKSQLBankConverter _ksqlBankConverter;
        IKSQLUczestnikConverter _ksqlUczestnikConverter;
        IKSQLUczestnikFiller _ksqlUczestnikFiller;
        IKSQLAdresFiller _ksqlAdresFiller;

        public (Uczestnik, Adres) ConvertUczestnikAdresat(AdresatPisma adresat)
        {
            // A missing addressee or a missing linked participant yields (null, null), so no
            // envelope address is built in that case either.
            if (adresat == null || adresat.IdUczestnikaNavigation == null) { return (null, null); }

            var KSQLUczestnik = Init(ref _ksqlUczestnikConverter).Convert(adresat.IdUczestnikaNavigation);
            // Account links with no bank account, or a bank account with no bank, are dropped; if
            // the participant has no account collection at all, banki is null rather than an empty
            // array.
            var banki = adresat?.IdUczestnikaNavigation?.KontoUczestnika
                ?.Select(x => x.IdKontaBankowegoNavigation?.IdBankuNavigation)
                ?.Where(x => x != null)
                ?.ToArray();

            var bankiKSQL = Init(ref _ksqlBankConverter).Convert(banki);
            
            var czystyUczestnik = new Uczestnik();
            // A converted participant that is null or has no addresses gets an empty address array
            // here, so the filler never receives null for addresses; the filler's return value
            // replaces the fresh instance.
            czystyUczestnik = Init(ref _ksqlUczestnikFiller).FillUczestnik(czystyUczestnik, KSQLUczestnik, KSQLUczestnik?.AdresyUczestnika ?? Array.Empty<KSQLAdres>(), bankiKSQL, false, false);
            // The envelope address is taken from the addressee record itself, not from the
            // participant's stored addresses.
            var czystyAdresKopertowy = ConvertAdresKopertozwrotki(adresat);
            return (czystyUczestnik, czystyAdresKopertowy);
        }
        Adres ConvertAdresKopertozwrotki(AdresatPisma adresat)
        {
            if (adresat == null) { return null; }

            // The addressee's three name lines are carried in the alternative-name fields of the
            // address.
            var ksqlAdresKopertowy = new KSQLAdres()
            {
                AlternatywnaNazwa1 =adresat.Nazwa1, AlternatywnaNazwa2=adresat.Nazwa2, AlternatywnaNazwa3=adresat.Nazwa3,
                IsExtractedDirectlyFromUczestnik = true, Kod_pocztowy = adresat.KodPocztowy,
                Miejscowosc=adresat.Miejscowosc, NrDomu=adresat.NrDomu, NrMieszkania=adresat.NrMieszkania, Poczta=adresat.Poczta, Stan=1,Ulica=adresat.Ulica,
            };
            var czystyAdresKopertowy = new Adres();
            czystyAdresKopertowy = Init(ref _ksqlAdresFiller).FillAdres(czystyAdresKopertowy, ksqlAdresKopertowy, true);

            return czystyAdresKopertowy;
        }
        /// <summary>
        /// The parameter is ref so that the caller's field receives the resolved instance and later
        /// calls reuse it.
        /// </summary>
        T Init<T>(ref T objToInit) where T : class
        {
            if(objToInit == null)
            {
                objToInit = ParticipantsDependencyManager.Instance.GetInstance<T>();
            }
            return objToInit;
        }
    }
}
