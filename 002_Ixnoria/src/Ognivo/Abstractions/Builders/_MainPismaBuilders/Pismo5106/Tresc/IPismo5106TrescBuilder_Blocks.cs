/*
 * Declares the content stages of a 5106 letter. It runs like the 5104 chain from AddNaglowek
 * through the debtors, but the receivables go through INaleznosciKMPBuilder. After them only
 * AddStopka remains. Every method returns the next stage's interface, which is how the order is
 * enforced at compile time.
 */
using Ixnoria.Ognivo.Abstractions.Builders.DaneBankuBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.DaneKomornikaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.DluznikInstytucjaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.DluznikOsobaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.NaleznosciKMPBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.WierzycielInstytucjaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.WierzycielOsobaBuilder;
using System;


namespace Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5106.Tresc
{
    /// <summary>
    /// Covariant entry stage. TParentBuilder appears only inside returned types.
    /// </summary>
    public interface IPismo5106TrescBuilder<out TParentBuilder>
    {
        IPismo5106TrescBuilderAfterNaglowekBeforeOznaczeniePisma<TParentBuilder> AddNaglowek(string miejscowosc, DateTime dataSporzadzeniaPisma);
    }



    public interface IPismo5106TrescBuilderAfterNaglowekBeforeOznaczeniePisma<out TParentBuilder>
    {
        IPismo5106TrescBuilderAfterOznaczenieBeforeDaneNadawcy<TParentBuilder> AddOznaczeniePismaSygnaturaAkt(string sygnaturaAkt);
    }


    public interface IPismo5106TrescBuilderAfterOznaczenieBeforeDaneNadawcy<out TParentBuilder>
    {
        IDaneKomornikaBuilder<IPismo5106TrescBuilderAfterDaneNadawcyBeforeDaneAdresata<TParentBuilder>> AddDaneNadawcyKomornika();
    }

    public interface IPismo5106TrescBuilderAfterDaneNadawcyBeforeDaneAdresata<out TParentBuilder>
    {
        IDaneBankuBuilder<IPismo5106TrescBuilderAfterDaneAdresataBeforeWierzyciel<TParentBuilder>> AddDaneAdresataBanku();
    }

    public interface IPismo5106TrescBuilderAfterDaneAdresataBeforeWierzyciel<out TParentBuilder>
    {
        IWierzycielOsobaBuilder<IPismo5106TrescBuilderAfterWierzycieleBeforeDluznicy<TParentBuilder>> AddWierzycielOsoba();
        /// <summary>
        /// Both creditor kinds return the same stage, so they can be mixed.
        /// </summary>
        IWierzycielInstytucjaBuilder<IPismo5106TrescBuilderAfterWierzycieleBeforeDluznicy<TParentBuilder>> AddWierzycielInstytucja();
    }

    /// <summary>
    /// Extends the creditor stage, so more creditors can be added before any debtor.
    /// </summary>
    public interface IPismo5106TrescBuilderAfterWierzycieleBeforeDluznicy<out TParentBuilder>
        : IPismo5106TrescBuilderAfterDaneAdresataBeforeWierzyciel<TParentBuilder>
    {
        IDluznikOsobaBuilder<IPismo5106TrescBuilderAfterDluznicyBeforeTytulyWykonawcze<TParentBuilder>> AddDluznikOsoba();
        IDluznikInstytucjaBuilder<IPismo5106TrescBuilderAfterDluznicyBeforeTytulyWykonawcze<TParentBuilder>> AddDluznikInstytucja();
    }
    public interface IPismo5106TrescBuilderAfterTytulyWykonawczeBeforeNaleznosciKMP<out TParentBuilder>
    {
        INaleznosciKMPBuilder<IPismo5106TrescBuilderAfterNaleznosciKMPBeforeStopka<TParentBuilder>> AddNaleznosciKMP();
    }

    public interface IPismo5106TrescBuilderAfterNaleznosciKMPBeforeStopka<out TParentBuilder>
    {
        /// <summary>
        /// Returns IPismo5106TrescBuilderFinalizerAfterStopka, which ends the content chain.
        /// </summary>
        IPismo5106TrescBuilderFinalizerAfterStopka<TParentBuilder> AddStopka(string stanowisko, string imieINazwisko);
    }

}
