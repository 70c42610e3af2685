/*
 * Declares the content stages of a 5104 letter. From AddNaglowek through the debtors it matches
 * the 5103 chain. After AddNaleznosciKMS, however, it goes straight to AddStopka, with no account
 * scope, payment account, earlier-security or other-info stages. Each method returns the next
 * stage's interface, and sub-builders such as IDaneKomornikaBuilder receive that next stage as
 * their type argument.
 */
using Ixnoria.Ognivo.Abstractions.Builders.DaneBankuBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.DaneKomornikaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.DluznikInstytucjaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.DluznikOsobaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.NaleznosciKMBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.WierzycielInstytucjaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.WierzycielOsobaBuilder;
using System;


namespace Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5104.Tresc
{
    /// <summary>
    /// Covariant in TParentBuilder, which travels only through return types down to the finalizer.
    /// </summary>
    public interface IPismo5104TrescBuilder<out TParentBuilder>
    {
        IPismo5104TrescBuilderAfterNaglowekBeforeOznaczeniePisma<TParentBuilder> AddNaglowek(string miejscowosc, DateTime dataSporzadzeniaPisma);
    }



    public interface IPismo5104TrescBuilderAfterNaglowekBeforeOznaczeniePisma<out TParentBuilder>
    {
        IPismo5104TrescBuilderAfterOznaczenieBeforeDaneNadawcy<TParentBuilder> AddOznaczeniePismaSygnaturaAkt(string sygnaturaAkt);
    }


    public interface IPismo5104TrescBuilderAfterOznaczenieBeforeDaneNadawcy<out TParentBuilder>
    {
        IDaneKomornikaBuilder<IPismo5104TrescBuilderAfterDaneNadawcyBeforeDaneAdresata<TParentBuilder>> AddDaneNadawcyKomornika();
    }

    public interface IPismo5104TrescBuilderAfterDaneNadawcyBeforeDaneAdresata<out TParentBuilder>
    {
        IDaneBankuBuilder<IPismo5104TrescBuilderAfterDaneAdresataBeforeWierzyciel<TParentBuilder>> AddDaneAdresataBanku();
    }

    public interface IPismo5104TrescBuilderAfterDaneAdresataBeforeWierzyciel<out TParentBuilder>
    {
        IWierzycielOsobaBuilder<IPismo5104TrescBuilderAfterWierzycieleBeforeDluznicy<TParentBuilder>> AddWierzycielOsoba();
        /// <summary>
        /// A person creditor and an institution creditor lead to the same stage, so the two kinds
        /// can be mixed.
        /// </summary>
        IWierzycielInstytucjaBuilder<IPismo5104TrescBuilderAfterWierzycieleBeforeDluznicy<TParentBuilder>> AddWierzycielInstytucja();
    }

    /// <summary>
    /// Because this stage extends the creditor stage, any number of creditors can be added before
    /// the first debtor.
    /// </summary>
    public interface IPismo5104TrescBuilderAfterWierzycieleBeforeDluznicy<out TParentBuilder>
        : IPismo5104TrescBuilderAfterDaneAdresataBeforeWierzyciel<TParentBuilder>
    {
        IDluznikOsobaBuilder<IPismo5104TrescBuilderAfterDluznicyBeforeTytulyWykonawcze<TParentBuilder>> AddDluznikOsoba();
        IDluznikInstytucjaBuilder<IPismo5104TrescBuilderAfterDluznicyBeforeTytulyWykonawcze<TParentBuilder>> AddDluznikInstytucja();
    }
    public interface IPismo5104TrescBuilderAfterTytulyWykonawczeBeforeNaleznosciKMS<out TParentBuilder>
    {
        INaleznosciKMSBuilder<IPismo5104TrescBuilderAfterNaleznosciKMSBeforeStopka<TParentBuilder>> AddNaleznosciKMS();
    }

    /// <summary>
    /// AddStopka takes the position and the name as plain strings and returns
    /// IPismo5104TrescBuilderFinalizerAfterStopka, the end of this chain.
    /// </summary>
    public interface IPismo5104TrescBuilderAfterNaleznosciKMSBeforeStopka<out TParentBuilder>
    {
        IPismo5104TrescBuilderFinalizerAfterStopka<TParentBuilder> AddStopka(string stanowisko, string imieINazwisko);
    }

}
