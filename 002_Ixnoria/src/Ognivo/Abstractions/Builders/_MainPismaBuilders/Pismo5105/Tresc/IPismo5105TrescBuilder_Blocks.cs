/*
 * Declares the content stages of a 5105 letter. The order matches 5103 except that the receivables
 * are entered through INaleznosciKMPBuilder via AddNaleznosciKMP, and the closing AddOtherInfo
 * also takes an optional second flag. Each stage exposes only the method or methods that lead to
 * the next one, so calls out of order do not compile. Sub-builders get the following stage as
 * their type argument, and TParentBuilder flows through unchanged to the finalizer.
 */
using Ixnoria.Ognivo.Abstractions.Builders.DaneBankuBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.DaneKomornikaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.DluznikInstytucjaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.DluznikOsobaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.NaleznosciKMPBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.RachunkiDoWplatPLNandWalutoweBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.WierzycielInstytucjaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.WierzycielOsobaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.ZakresZajmowanychRachunkowBuilder;
using System;


namespace Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5105.Tresc
{
    /// <summary>
    /// Entry stage. The covariant TParentBuilder is used only in return types, so the compiler
    /// accepts the out modifier.
    /// </summary>
    public interface IPismo5105TrescBuilder<out TParentBuilder>
    {
        IPismo5105TrescBuilderAfterNaglowekBeforeOznaczeniePisma<TParentBuilder> AddNaglowek(string miejscowosc, DateTime dataSporzadzeniaPisma);
    }



    public interface IPismo5105TrescBuilderAfterNaglowekBeforeOznaczeniePisma<out TParentBuilder>
    {
        IPismo5105TrescBuilderAfterOznaczenieBeforeDaneNadawcy<TParentBuilder> AddOznaczeniePismaSygnaturaAkt(string sygnaturaAkt);
    }


    public interface IPismo5105TrescBuilderAfterOznaczenieBeforeDaneNadawcy<out TParentBuilder>
    {
        IDaneKomornikaBuilder<IPismo5105TrescBuilderAfterDaneNadawcyBeforeDaneAdresata<TParentBuilder>> AddDaneNadawcyKomornika();
    }

    public interface IPismo5105TrescBuilderAfterDaneNadawcyBeforeDaneAdresata<out TParentBuilder>
    {
        IDaneBankuBuilder<IPismo5105TrescBuilderAfterDaneAdresataBeforeWierzyciel<TParentBuilder>> AddDaneAdresataBanku();
    }

    public interface IPismo5105TrescBuilderAfterDaneAdresataBeforeWierzyciel<out TParentBuilder>
    {
        /// <summary>
        /// Both creditor kinds continue to the same stage, so mixing them is allowed.
        /// </summary>
        IWierzycielOsobaBuilder<IPismo5105TrescBuilderAfterWierzycieleBeforeDluznicy<TParentBuilder>> AddWierzycielOsoba();
        IWierzycielInstytucjaBuilder<IPismo5105TrescBuilderAfterWierzycieleBeforeDluznicy<TParentBuilder>> AddWierzycielInstytucja();
    }

    /// <summary>
    /// Inheriting the creditor stage lets creditors repeat before the first debtor is added.
    /// </summary>
    public interface IPismo5105TrescBuilderAfterWierzycieleBeforeDluznicy<out TParentBuilder>
        : IPismo5105TrescBuilderAfterDaneAdresataBeforeWierzyciel<TParentBuilder>
    {
        IDluznikOsobaBuilder<IPismo5105TrescBuilderAfterDluznicyBeforeTytulyWykonawcze<TParentBuilder>> AddDluznikOsoba();
        IDluznikInstytucjaBuilder<IPismo5105TrescBuilderAfterDluznicyBeforeTytulyWykonawcze<TParentBuilder>> AddDluznikInstytucja();
    }
    /// <summary>
    /// The KMP receivables are entered through INaleznosciKMPBuilder, whose type argument makes
    /// AddZakresZajmowanychRachunkow the next step.
    /// </summary>
    public interface IPismo5105TrescBuilderAfterTytulyWykonawczeBeforeNaleznosciKMP<out TParentBuilder>
    {
        INaleznosciKMPBuilder<IPismo5105TrescBuilderAfterNaleznosciKMPBeforeZakresZajmowanychRachunkow<TParentBuilder>> AddNaleznosciKMP();
    }
    public interface IPismo5105TrescBuilderAfterNaleznosciKMPBeforeZakresZajmowanychRachunkow<out TParentBuilder>
    {
        IZakresZajmowanychRachunkowBuilder<IPismo5105TrescBuilderAfterZakresZajmowanychRachunkowBeforeRachunkiDoWplat<TParentBuilder>> AddZakresZajmowanychRachunkow();
    }
    public interface IPismo5105TrescBuilderAfterZakresZajmowanychRachunkowBeforeRachunkiDoWplat<out TParentBuilder>
    {
        IRachunkiDoWplatPLNandWalutoweBuilder<IPismo5105TrescBuilderAfterRachunkiDoWplatBeforeOznaczenieWczesniejszegoZabezpieczenia<TParentBuilder>> AddRachunkiDoWplat();
    }
    public interface IPismo5105TrescBuilderAfterRachunkiDoWplatBeforeOznaczenieWczesniejszegoZabezpieczenia<out TParentBuilder>
    {
        /// <summary>
        /// The earlier signature is passed as a plain string, and AddStopka is the only step after
        /// it.
        /// </summary>
        IPismo5105TrescBuilderAfterOznaczenieWczesniejszegoZabezpieczeniaBeforeStopka<TParentBuilder> AddOznaczenieWczesniejszegoZabezpieczenia(string sygnaturaAkt);
    }
    public interface IPismo5105TrescBuilderAfterOznaczenieWczesniejszegoZabezpieczeniaBeforeStopka<out TParentBuilder>
    {
        IPismo5105TrescBuilderAfterStopkaBeforeOtherInfo<TParentBuilder> AddStopka(string stanowisko, string imieINazwisko);
    }

    public interface IPismo5105TrescBuilderAfterStopkaBeforeOtherInfo<out TParentBuilder>
    {
        /// <summary>
        /// czyEgzekucjaWynagrodzenia is a nullable bool that defaults to null. Callers passing only
        /// the first flag still compile, and null stays distinct from false. The 5103 AddOtherInfo
        /// has no such parameter.
        /// </summary>
        IPismo5105TrescBuilderFinalizerAfterOtherInfo<TParentBuilder> AddOtherInfo(bool czyObejmujeWkladOszczednosciowy, bool? czyEgzekucjaWynagrodzenia = null);
    }
}
