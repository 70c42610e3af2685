/*
 * Builds the dependency manager for the participants code, covering the validators, converters,
 * creators, fillers, processors and the adapter for both the KancelariaKomornika (KK) and
 * KomornikSQL (KSQL) sides. One instance is created in a static field and exposed through
 * Instance. ConfigureDefaultDependencies overrides the base class hook and pairs each interface
 * with an implementation class through AddSingleton.
 */
using Ixnoria.Common.IoC.EntryPoint;
using Ixnoria.Common.Validators;
using Ixnoria.Common.Validators.Interfaces;
using Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika;
using Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL;
using Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.Participants.Processing.Common;
using Ixnoria.TheOverlord.Participants.Processing.Common.Interfaces;
using Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Creating;
using Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Filling;
using Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Helpers;
using Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Creating;
using Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Filling;
using Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Processing;

namespace Ixnoria.TheOverlord.Participants.Configuration
{
    /// <summary>
    /// DependencyManagerBase supplies the registration mechanics; this class adds only its list of
    /// interface-to-class pairs and its own single point of access.
    /// </summary>
    internal class ParticipantsDependencyManager : DependencyManagerBase
    {
        /// <summary>
        /// The type initializer sets this once, and the runtime runs that initializer a single time
        /// even when first access is concurrent, so every caller shares one manager and one set of
        /// registrations.
        /// </summary>
        private static readonly ParticipantsDependencyManager _instance = new();


        /// <summary>
        /// Private, so no code outside the class can build a second manager with its own separate
        /// registrations; Instance is the only way in.
        /// </summary>
        private ParticipantsDependencyManager()
        {
        }


        /// <summary>
        /// Returns the same object on every call; nothing is created lazily here because the field
        /// is already set.
        /// </summary>
        public static ParticipantsDependencyManager Instance => _instance;


        /// <summary>
        /// Each call pairs one interface with one concrete class. Constructor parameters of these
        /// classes are interfaces from the same list: for example, KKWierzycielConverter takes an
        /// IKKOsobaConverter, which is paired below with KKOsobaConverter.
        /// </summary>
        protected override void ConfigureDefaultDependencies()
        {
            // Validator types from Ixnoria.Common.Validators start the list, with
            // ILocalDBSadGetter placed among them.
            AddSingleton<INumerRachunkuValidator, NumerRachunkuValidator>();
            AddSingleton<IPeselValidator, PeselValidator>();
            AddSingleton<INipValidator, NipValidator>();
            AddSingleton<IRegonValidator, RegonValidator>();
            AddSingleton<INumerDowoduOsobistegoValidator, NumerDowoduOsobistegoValidator>();
            AddSingleton<ISmartValidator, SmartValidator>();
            AddSingleton<ILocalDBSadGetter, LocalDBSadGetter>();
            AddSingleton<INumerRozliczeniowyBankuValidator, NumerRozliczeniowyBankuValidator>();
            AddSingleton<INumerPaszportuValidator, NumerPaszportuValidator>();
            AddSingleton<INumerTelefonuValidator, NumerTelefonuValidator>();
            AddSingleton<IKodPocztowyValidator, KodPocztowyValidator>();
            // From here down to IKKInputConverter, every pair comes from the KancelariaKomornika
            // conversion and processing namespaces and uses the IKK prefix.
            AddSingleton<IKKETypBankuConverter, KKETypBankuConverter>();
            AddSingleton<IKKAdresyFiller, KKAdresyFiller>();
            AddSingleton<IKKAdresyCreator, KKAdresyCreator>();
            AddSingleton<IKKTypBankuProcessor, KKTypBankuProcessor>();
            AddSingleton<IKKEzajecieCreator, KKEzajecieCreator>();
            AddSingleton<IKKRachunkiBankoweCreator, KKRachunkiBankoweCreator>();
            AddSingleton<IKKUczestnikFiller, KKUczestnikFiller>();
            AddSingleton<IKKPelnomocnikCreator, KKPelnomocnikCreator>();
            AddSingleton<IKKUczestnikZPelnomocnikamiFiller, KKUczestnikZPelnomocnikamiFiller>();
            AddSingleton<IKKOrganDoKtoregoPrzekazujemySpraweFiller, KKOrganDoKtoregoPrzekazujemySpraweFiller>();
            AddSingleton<IKKOrganOdKtoregoPrzekazanoSpraweFiller, KKOrganOdKtoregoPrzekazanoSpraweFiller>();
            AddSingleton<IKKTrzeciodluznicyCreator, KKTrzeciodluznicyCreator>();
            AddSingleton<IKKNieruchomosciCreator, KKNieruchomosciCreator>();
            AddSingleton<IKKDluznikCreator, KKDluznikCreator>();
            AddSingleton<IKKWierzycielCreator, KKWierzycielCreator>();
            AddSingleton<IKKKomornikCreator, KKKomornikCreator>();
            // This is split over two lines only because of its length; it is a single registration
            // like the others.
            AddSingleton<IKKOrgan_DO_AND_OD_KtoregoPrzekazujemySpraweCreator,
                KKOrgan_DO_AND_OD_KtoregoPrzekazujemySpraweCreator>();
            AddSingleton<IKKUczestnicySprawyCreator, KKUczestnicySprawyCreator>();
            AddSingleton<IKKAdresConverter, KKAdresConverter>();
            AddSingleton<IKKEZajecieConverter, KKEZajecieConverter>();
            AddSingleton<IKKRachunekBankowyConverter, KKRachunekBankowyConverter>();
            AddSingleton<IKKKomornikConverter, KKKomornikConverter>();
            // This IKKOsobaConverter pairing matches the constructor parameter of
            // KKWierzycielConverter.
            AddSingleton<IKKOsobaConverter, KKOsobaConverter>();
            AddSingleton<IKKPelnomocnikConverter, KKPelnomocnikConverter>();
            AddSingleton<IKKTrzeciodluznikConverter, KKTrzeciodluznikConverter>();
            AddSingleton<IKKDluznikConverter, KKDluznikConverter>();
            AddSingleton<IKKWierzycielConverter, KKWierzycielConverter>();
            AddSingleton<IKKBankConverter, KKBankConverter>();
            AddSingleton<IKKNieruchomosciConverter, KKNieruchomosciConverter>();
            AddSingleton<IKKPoprzedniKomornikAdapter, KKPoprzedniKomornikAdapter>();
            AddSingleton<IKKSadKomornikaProcessor, KKSadKomornikaProcessor>();
            AddSingleton<IKKTypPelnomocnikaProcessor, KKTypPelnomocnikaProcessor>();
            AddSingleton<IKKInputConverter, KKInputConverter>();
            // The remaining pairs, through IKSQLEzajecieCreator, belong to the KomornikSQL side
            // and use the IKSQL prefix. Many mirror a KK role, such as KSQLAdresyCreator beside
            // KKAdresyCreator. Others exist only here, such as the Zwolnienie converter and
            // creator and KSQLAdresUlicaAnalyzer.
            AddSingleton<IKSQLSadKomornikaProcessor, KSQLSadKomornikaProcessor>();
            AddSingleton<IKSQLAdresConverter, KSQLAdresConverter>();
            AddSingleton<IKSQLAdresyCreator, KSQLAdresyCreator>();
            AddSingleton<IKSQLUczestnikNoReferencesConverter, KSQLUczestnikNoReferencesConverter>();
            AddSingleton<IKSQLTrzeciodluznikConverter, KSQLTrzeciodluznikConverter>();
            AddSingleton<IKSQLKontoBankoweConverter, KSQLKontoBankoweConverter>();
            AddSingleton<IKSQLRachunkiBankoweCreator, KSQLRachunkiBankoweCreator>();
            AddSingleton<IKSQLUczestnikFiller, KSQLUczestnikFiller>();
            AddSingleton<IKSQLTrzeciodluznicyCreator, KSQLTrzeciodluznicyCreator>();
            AddSingleton<IKSQLOrganDoKtoregoPrzekazujemyConverter, KSQLOrganDoKtoregoPrzekazujemyConverter>();
            AddSingleton<IKSQLOrganOdKtoregoPrzekazanoConverter, KSQLOrganOdKtoregoPrzekazanoConverter>();
            AddSingleton<IKSQLUczestnikZPelnomocnikamiFiller, KSQLUczestnikZPelnomocnikamiFiller>();
            AddSingleton<IKSQLAdresUlicaAnalyzer, KSQLAdresUlicaAnalyzer>();
            AddSingleton<IKSQLUczestnicySprawyCreator, KSQLUczestnicySprawyCreator>();
            AddSingleton<IKSQLUczestnikConverter, KSQLUczestnikConverter>();
            AddSingleton<IKSQLOrganDoKtoregoPrzekazujemySpraweFiller, KSQLOrganDoKtoregoPrzekazujemySpraweFiller>();
            AddSingleton<IKSQLOrganOdKtoregoPrzekazanoSpraweFiller, KSQLOrganOdKtoregoPrzekazanoSpraweFiller>();
            AddSingleton<IKSQLPelnomocnictwoConverter, KSQLPelnomocnictwoConverter>();
            AddSingleton<IKSQLPelnomocnikConverter, KSQLPelnomocnikConverter>();
            AddSingleton<IKSQLZwolnienieConverter, KSQLZwolnienieConverter>();
            AddSingleton<IKSQLZwolnieniaCreator, KSQLZwolnieniaCreator>();
            AddSingleton<IKSQLDluznikConverter, KSQLDluznikConverter>();
            AddSingleton<IKSQLWierzycielConverter, KSQLWierzycielConverter>();
            // This is one registration split over two lines, the KSQL counterpart of the two-line
            // KK pairing above.
            AddSingleton<IKSQLOrgan_DO_AND_OD_KtoregoPrzekazujemySpraweCreator,
                KSQLOrgan_DO_AND_OD_KtoregoPrzekazujemySpraweCreator>();
            AddSingleton<IKSQLPelnomocnicyCreator, KSQLPelnomocnicyCreator>();
            AddSingleton<IKSQLDluznikCreator, KSQLDluznikCreator>();
            AddSingleton<IKSQLWierzycielCreator, KSQLWierzycielCreator>();
            AddSingleton<IKSQLKomornikCreator, KSQLKomornikCreator>();
            AddSingleton<IKSQLNieruchomoscConverter, KSQLNieruchomoscConverter>();
            AddSingleton<IKSQLAdresFiller, KSQLAdresFiller>();
            AddSingleton<IKSQLKancelariaConverter, KSQLKancelariaConverter>();
            AddSingleton<IKSQLEzajecieConverter, KSQLEzajecieConverter>();
            AddSingleton<IKSQLBankConverter, KSQLBankConverter>();
            // KSQLInputConverter is the KSQL counterpart of KKInputConverter in the KK block.
            AddSingleton<IKSQLInputConverter, KSQLInputConverter>();
            AddSingleton<IKSQLEzajecieCreator, KSQLEzajecieCreator>();
        }
    }
}
