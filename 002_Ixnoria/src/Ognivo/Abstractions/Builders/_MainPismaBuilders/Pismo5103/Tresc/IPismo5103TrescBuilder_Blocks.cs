/*
 * Declares the stage interfaces that fix the order of a 5103 letter's content at compile time.
 * Each Add method returns the interface of the next stage, so the only reachable order is
 * AddNaglowek, AddOznaczeniePismaSygnaturaAkt, AddDaneNadawcyKomornika, AddDaneAdresataBanku,
 * creditors, debtors, AddNaleznosciKMS, AddZakresZajmowanychRachunkow, AddRachunkiDoWplat,
 * AddOznaczenieWczesniejszegoZabezpieczenia, AddStopka and AddOtherInfo. Sections with their own
 * fields go through a separate sub-builder whose type argument is the stage that follows.
 * TParentBuilder passes unchanged through every stage down to the finalizer type returned by
 * AddOtherInfo.
 */
using Ixnoria.Ognivo.Abstractions.Builders.DaneBankuBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.DaneKomornikaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.DluznikInstytucjaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.DluznikOsobaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.NaleznosciKMBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.RachunkiDoWplatPLNandWalutoweBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.WierzycielInstytucjaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.WierzycielOsobaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.ZakresZajmowanychRachunkowBuilder;
using System;


namespace Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5103.Tresc
{
    /// <summary>
    /// Entry stage of the content chain. TParentBuilder is covariant (out), which the compiler
    /// allows because it appears only inside returned interface types. As a result, a builder typed
    /// for a derived parent can be used where one for a base parent is expected.
    /// </summary>
    public interface IPismo5103TrescBuilder<out TParentBuilder>
    {
        IPismo5103TrescBuilderAfterNaglowekBeforeOznaczeniePisma<TParentBuilder> AddNaglowek(string miejscowosc, DateTime dataSporzadzeniaPisma);
    }



    public interface IPismo5103TrescBuilderAfterNaglowekBeforeOznaczeniePisma<out TParentBuilder>
    {
        IPismo5103TrescBuilderAfterOznaczenieBeforeDaneNadawcy<TParentBuilder> AddOznaczeniePismaSygnaturaAkt(string sygnaturaAkt);
    }


    public interface IPismo5103TrescBuilderAfterOznaczenieBeforeDaneNadawcy<out TParentBuilder>
    {
        /// <summary>
        /// The bailiff data are entered through IDaneKomornikaBuilder. The addressee stage appears
        /// only as that sub-builder's type argument, so the sender section cannot be skipped.
        /// </summary>
        IDaneKomornikaBuilder<IPismo5103TrescBuilderAfterDaneNadawcyBeforeDaneAdresata<TParentBuilder>> AddDaneNadawcyKomornika();
    }

    public interface IPismo5103TrescBuilderAfterDaneNadawcyBeforeDaneAdresata<out TParentBuilder>
    {
        IDaneBankuBuilder<IPismo5103TrescBuilderAfterDaneAdresataBeforeWierzyciel<TParentBuilder>> AddDaneAdresataBanku();
    }

    public interface IPismo5103TrescBuilderAfterDaneAdresataBeforeWierzyciel<out TParentBuilder>
    {
        /// <summary>
        /// Both creditor methods lead to the same next stage, so person and institution creditors
        /// can be mixed, and picking one kind does not fix the kind of later creditors.
        /// </summary>
        IWierzycielOsobaBuilder<IPismo5103TrescBuilderAfterWierzycieleBeforeDluznicy<TParentBuilder>> AddWierzycielOsoba();
        IWierzycielInstytucjaBuilder<IPismo5103TrescBuilderAfterWierzycieleBeforeDluznicy<TParentBuilder>> AddWierzycielInstytucja();
    }

    /// <summary>
    /// This stage inherits the creditor methods. After each creditor the caller may add another
    /// creditor or move on to a debtor.
    /// </summary>
    public interface IPismo5103TrescBuilderAfterWierzycieleBeforeDluznicy<out TParentBuilder>
        : IPismo5103TrescBuilderAfterDaneAdresataBeforeWierzyciel<TParentBuilder>
    {
        IDluznikOsobaBuilder<IPismo5103TrescBuilderAfterDluznicyBeforeTytulyWykonawcze<TParentBuilder>> AddDluznikOsoba();
        IDluznikInstytucjaBuilder<IPismo5103TrescBuilderAfterDluznicyBeforeTytulyWykonawcze<TParentBuilder>> AddDluznikInstytucja();
    }
    /// <summary>
    /// The KMS receivables are entered through INaleznosciKMSBuilder, whose type argument makes
    /// AddZakresZajmowanychRachunkow the only next step.
    /// </summary>
    public interface IPismo5103TrescBuilderAfterTytulyWykonawczeBeforeNaleznosciKMS<out TParentBuilder>
    {
        INaleznosciKMSBuilder<IPismo5103TrescBuilderAfterNaleznosciKMSBeforeZakresZajmowanychRachunkow<TParentBuilder>> AddNaleznosciKMS();
    }
    public interface IPismo5103TrescBuilderAfterNaleznosciKMSBeforeZakresZajmowanychRachunkow<out TParentBuilder>
    {
        IZakresZajmowanychRachunkowBuilder<IPismo5103TrescBuilderAfterZakresZajmowanychRachunkowBeforeRachunkiDoWplat<TParentBuilder>> AddZakresZajmowanychRachunkow();
    }
    public interface IPismo5103TrescBuilderAfterZakresZajmowanychRachunkowBeforeRachunkiDoWplat<out TParentBuilder>
    {
        IRachunkiDoWplatPLNandWalutoweBuilder<IPismo5103TrescBuilderAfterRachunkiDoWplatBeforeOznaczenieWczesniejszegoZabezpieczenia<TParentBuilder>> AddRachunkiDoWplat();
    }
    public interface IPismo5103TrescBuilderAfterRachunkiDoWplatBeforeOznaczenieWczesniejszegoZabezpieczenia<out TParentBuilder>
    {
        /// <summary>
        /// Takes the earlier signature directly as a string, with no sub-builder, and then allows
        /// only AddStopka.
        /// </summary>
        IPismo5103TrescBuilderAfterOznaczenieWczesniejszegoZabezpieczeniaBeforeStopka<TParentBuilder> AddOznaczenieWczesniejszegoZabezpieczenia(string sygnaturaAkt);
    }
    public interface IPismo5103TrescBuilderAfterOznaczenieWczesniejszegoZabezpieczeniaBeforeStopka<out TParentBuilder>
    {
        IPismo5103TrescBuilderAfterStopkaBeforeOtherInfo<TParentBuilder> AddStopka(string stanowisko, string imieINazwisko);
    }

    public interface IPismo5103TrescBuilderAfterStopkaBeforeOtherInfo<out TParentBuilder>
    {
        /// <summary>
        /// Last content stage. The czyObejmujeWkladOszczednosciowy flag is required here, and the
        /// returned finalizer ends the chain. The 5105 variant of this method also takes an
        /// optional second flag.
        /// </summary>
        IPismo5103TrescBuilderFinalizerAfterOtherInfo<TParentBuilder> AddOtherInfo(bool czyObejmujeWkladOszczednosciowy);
    }


}
