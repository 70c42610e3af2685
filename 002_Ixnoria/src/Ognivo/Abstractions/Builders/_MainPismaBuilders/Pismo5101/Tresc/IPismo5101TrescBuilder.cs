/*
 * Stage interfaces that fix the order of a 5101 letter body. The order is header, case signature,
 * sender, bank addressee, creditors, debtors, then (after TytulyWykonawcze) KM amounts, account
 * range, payment accounts, earlier security signature, footer and other info. Several stages nest
 * a sub-builder whose parent is the next stage, so finishing the sub-builder advances the body.
 * Each interface offers only the next step, so steps cannot be skipped or reordered at compile
 * time.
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
using System.Diagnostics.CodeAnalysis;


namespace Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5101.Tresc;

public interface IPismo5101TrescBuilder<out TParentBuilder>
{
    /// <summary>
    /// Entry stage: place and date of drafting open the body.
    /// </summary>
    IPismo5101TrescBuilderAfterNaglowekBeforeOznaczeniePisma<TParentBuilder> AddNaglowek(string miejscowosc, DateTime dataSporzadzeniaPisma);
}
public interface IPismo5101TrescBuilderAfterNaglowekBeforeOznaczeniePisma<out TParentBuilder>
{    
    IPismo5101TrescBuilderAfterOznaczenieBeforeDaneNadawcy<TParentBuilder> AddOznaczeniePismaSygnaturaAkt(string sygnaturaAkt);
}
public interface IPismo5101TrescBuilderAfterOznaczenieBeforeDaneNadawcy<out TParentBuilder>
{    
    /// <summary>
    /// Sender data go through a nested DaneKomornika builder; completing it moves on to the bank
    /// addressee stage.
    /// </summary>
    IDaneKomornikaBuilder<IPismo5101TrescBuilderAfterDaneNadawcyBeforeDaneAdresata<TParentBuilder>> AddDaneNadawcyKomornika();
}
public interface IPismo5101TrescBuilderAfterDaneNadawcyBeforeDaneAdresata<out TParentBuilder>
{    
    IDaneBankuBuilder<IPismo5101TrescBuilderAfterDaneAdresataBeforeWierzyciel<TParentBuilder>> AddDaneAdresataBanku();
}
public interface IPismo5101TrescBuilderAfterDaneAdresataBeforeWierzyciel<out TParentBuilder>
{    
    /// <summary>
    /// Either creditor kind may be chosen; both nested builders return the stage that accepts more
    /// creditors and also debtors.
    /// </summary>
    IWierzycielOsobaBuilder<IPismo5101TrescBuilderAfterWierzycieleBeforeDluznicy<TParentBuilder>> AddWierzycielOsoba();
    IWierzycielInstytucjaBuilder<IPismo5101TrescBuilderAfterWierzycieleBeforeDluznicy<TParentBuilder>> AddWierzycielInstytucja();

}
/// <summary>
/// Inherits the creditor stage, so more creditors can be added here before the first debtor.
/// </summary>
public interface IPismo5101TrescBuilderAfterWierzycieleBeforeDluznicy<out TParentBuilder> : 
    IPismo5101TrescBuilderAfterDaneAdresataBeforeWierzyciel<TParentBuilder>
{
    IDluznikOsobaBuilder<IPismo5101TrescBuilderAfterDluznicyBeforeTytulyWykonawcze<TParentBuilder>> AddDluznikOsoba();
    IDluznikInstytucjaBuilder<IPismo5101TrescBuilderAfterDluznicyBeforeTytulyWykonawcze<TParentBuilder>> AddDluznikInstytucja();
}
public interface IPismo5101TrescBuilderAfterTytulyWykonawczeBeforeNaleznosciKM<out TParentBuilder>
{
    /// <summary>
    /// Amounts are entered through the KM builder, whose parent is the account-range stage.
    /// </summary>
    INaleznosciKMBuilder<IPismo5101TrescBuilderAfterNaleznosciKMBeforeZakresZajmowanychRachunkow<TParentBuilder>> AddNaleznosciKM();
}
public interface IPismo5101TrescBuilderAfterNaleznosciKMBeforeZakresZajmowanychRachunkow<out TParentBuilder>
{
    IZakresZajmowanychRachunkowBuilder<IPismo5101TrescBuilderAfterZakresZajmowanychRachunkowBeforeRachunkiDoWplat<TParentBuilder>> AddZakresZajmowanychRachunkow();
}

public interface IPismo5101TrescBuilderAfterZakresZajmowanychRachunkowBeforeRachunkiDoWplat<out TParentBuilder>
{
    /// <summary>
    /// Payment accounts need a PLN account first, per the nested builder's own stages.
    /// </summary>
    IRachunkiDoWplatPLNandWalutoweBuilder<IPismo5101TrescBuilderAfterRachunkiDoWplatBeforeOznaczenieWczesniejszegoZabezpieczenia<TParentBuilder>> AddRachunkiDoWplat();

}
public interface IPismo5101TrescBuilderAfterRachunkiDoWplatBeforeOznaczenieWczesniejszegoZabezpieczenia<out TParentBuilder>
{
    /// <summary>
    /// Takes a signature string for an earlier security; this call is the only way to reach the
    /// footer.
    /// </summary>
    IPismo5101TrescBuilderAfterOznaczenieWczesniejszegoZabezpieczeniaBeforeStopka<TParentBuilder> AddOznaczenieWczesniejszegoZabezpieczenia(string sygnaturaAkt);
}
public interface IPismo5101TrescBuilderAfterOznaczenieWczesniejszegoZabezpieczeniaBeforeStopka<out TParentBuilder>
{
    /// <summary>
    /// Footer takes stanowisko and imieINazwisko as plain strings.
    /// </summary>
    IPismo5101TrescBuilderAfterStopkaBeforeOtherInfo<TParentBuilder> AddStopka(string stanowisko, string imieINazwisko);
}

public interface IPismo5101TrescBuilderAfterStopkaBeforeOtherInfo<out TParentBuilder>
{
    /// <summary>
    /// Last body step. The first flag is required; the second is nullable and defaults to null.
    /// </summary>
    IPismo5101TrescBuilderFinalizerAfterOtherInfo<TParentBuilder> AddOtherInfo(bool czyObejmujeWkladOszczednosciowy, bool? czyEgzekucjaWynagrodzenia = null);
}
