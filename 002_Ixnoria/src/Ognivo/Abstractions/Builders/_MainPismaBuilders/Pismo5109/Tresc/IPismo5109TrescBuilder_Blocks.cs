/*
 * Declares the content stages of a 5109 letter: AddNaglowek, AddOznaczeniePismaSygnaturaAkt,
 * sender and addressee data, then creditors. There are no receivables stage and no debtor methods;
 * instead AddParametryUchylenia leads to AddStopka. Each method returns the next stage's
 * interface, and sub-builders carry the following stage as their type argument.
 */
using Ixnoria.Ognivo.Abstractions.Builders.DaneBankuBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.DaneKomornikaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.DluznikInstytucjaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.DluznikOsobaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.ParametryUchyleniaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.WierzycielInstytucjaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.WierzycielOsobaBuilder;
using System;

namespace Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5109.Tresc
{
    public interface IPismo5109TrescBuilder<out TParentBuilder>
    {
        IPismo5109TrescBuilderAfterNaglowekBeforeOznaczeniePisma<TParentBuilder> AddNaglowek(string miejscowosc, DateTime dataSporzadzeniaPisma);
    }



    public interface IPismo5109TrescBuilderAfterNaglowekBeforeOznaczeniePisma<out TParentBuilder>
    {
        IPismo5109TrescBuilderAfterOznaczenieBeforeDaneNadawcy<TParentBuilder> AddOznaczeniePismaSygnaturaAkt(string sygnaturaAkt);
    }


    public interface IPismo5109TrescBuilderAfterOznaczenieBeforeDaneNadawcy<out TParentBuilder>
    {
        IDaneKomornikaBuilder<IPismo5109TrescBuilderAfterDaneNadawcyBeforeDaneAdresata<TParentBuilder>> AddDaneNadawcyKomornika();
    }

    public interface IPismo5109TrescBuilderAfterDaneNadawcyBeforeDaneAdresata<out TParentBuilder>
    {
        IDaneBankuBuilder<IPismo5109TrescBuilderAfterDaneAdresataBeforeWierzyciel<TParentBuilder>> AddDaneAdresataBanku();
    }

    public interface IPismo5109TrescBuilderAfterDaneAdresataBeforeWierzyciel<out TParentBuilder>
    {
        /// <summary>
        /// Unlike the other letters, both creditor methods lead to
        /// IPismo5109TrescBuilderAfterWierzycieleBeforeTytulyWykonawcze rather than to a debtor
        /// stage.
        /// </summary>
        IWierzycielOsobaBuilder<IPismo5109TrescBuilderAfterWierzycieleBeforeTytulyWykonawcze<TParentBuilder>> AddWierzycielOsoba();
        IWierzycielInstytucjaBuilder<IPismo5109TrescBuilderAfterWierzycieleBeforeTytulyWykonawcze<TParentBuilder>> AddWierzycielInstytucja();
    }

    public interface IPismo5109TrescBuilderAfterTytulyWykonawczeBeforeParametryUchylenia<out TParentBuilder>
    {
        /// <summary>
        /// The parameters are entered through IParametryUchyleniaBuilder, whose type argument makes
        /// AddStopka the only next step.
        /// </summary>
        IParametryUchyleniaBuilder<IPismo5109TrescBuilderAfterParametryUchyleniaBeforeStopka<TParentBuilder>> AddParametryUchylenia();
    }

    public interface IPismo5109TrescBuilderAfterParametryUchyleniaBeforeStopka<out TParentBuilder>
    {
        /// <summary>
        /// Returns IPismo5109TrescBuilderFinalizerAfterStopka, the end of this chain.
        /// </summary>
        IPismo5109TrescBuilderFinalizerAfterStopka<TParentBuilder> AddStopka(string stanowisko, string imieINazwisko);
    }

}
