/*
 * Stage interfaces that fix the order of a 5102 letter body, a shorter chain than 5101. The order
 * is header, case signature, sender, bank addressee, creditors, debtors, then (after
 * TytulyWykonawcze) KM amounts and the footer, with no account range, payment accounts or other
 * info. Nested sub-builders take the next stage as parent, so finishing one advances the body.
 */
using Ixnoria.Ognivo.Abstractions.Builders.DaneBankuBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.DaneKomornikaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.DluznikInstytucjaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.DluznikOsobaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.NaleznosciKMBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.WierzycielInstytucjaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.WierzycielOsobaBuilder;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5102.Tresc;

public interface IPismo5102TrescBuilder<out TParentBuilder>
{
    IPismo5102TrescBuilderAfterNaglowekBeforeOznaczeniePisma<TParentBuilder> AddNaglowek(string miejscowosc, DateTime dataSporzadzeniaPisma);
}
public interface IPismo5102TrescBuilderAfterNaglowekBeforeOznaczeniePisma<out TParentBuilder>
{
    IPismo5102TrescBuilderAfterOznaczenieBeforeDaneNadawcy<TParentBuilder> AddOznaczeniePismaSygnaturaAkt(string sygnaturaAkt);
}

public interface IPismo5102TrescBuilderAfterOznaczenieBeforeDaneNadawcy<out TParentBuilder>
{
    /// <summary>
    /// Sender data come from a nested DaneKomornika builder that returns the bank addressee stage.
    /// </summary>
    IDaneKomornikaBuilder<IPismo5102TrescBuilderAfterDaneNadawcyBeforeDaneAdresata<TParentBuilder>> AddDaneNadawcyKomornika();
}
public interface IPismo5102TrescBuilderAfterDaneNadawcyBeforeDaneAdresata<out TParentBuilder>
{
    IDaneBankuBuilder<IPismo5102TrescBuilderAfterDaneAdresataBeforeWierzyciel<TParentBuilder>> AddDaneAdresataBanku();
}
public interface IPismo5102TrescBuilderAfterDaneAdresataBeforeWierzyciel<out TParentBuilder>
{
    IWierzycielOsobaBuilder<IPismo5102TrescBuilderAfterWierzycieleBeforeDluznicy<TParentBuilder>> AddWierzycielOsoba();
    IWierzycielInstytucjaBuilder<IPismo5102TrescBuilderAfterWierzycieleBeforeDluznicy<TParentBuilder>> AddWierzycielInstytucja();
}
/// <summary>
/// The attribute only silences an analyzer warning and has no run-time effect. Inheriting the
/// creditor stage lets more creditors be added before the first debtor.
/// </summary>
[SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "False-positive; all of the two islowerlevelinterfaces is utilized")]
public interface IPismo5102TrescBuilderAfterWierzycieleBeforeDluznicy<out TParentBuilder> :
    IPismo5102TrescBuilderAfterDaneAdresataBeforeWierzyciel<TParentBuilder>
{
    IDluznikOsobaBuilder<IPismo5102TrescBuilderAfterDluznicyBeforeTytulyWykonawcze<TParentBuilder>> AddDluznikOsoba();
    IDluznikInstytucjaBuilder<IPismo5102TrescBuilderAfterDluznicyBeforeTytulyWykonawcze<TParentBuilder>> AddDluznikInstytucja();
}

public interface IPismo5102TrescBuilderAfterTytulyWykonawczeBeforeNaleznosciKM<out TParentBuilder>
{
    /// <summary>
    /// KM amounts lead straight to the footer stage.
    /// </summary>
    INaleznosciKMBuilder<IPismo5102TrescBuilderAfterNaleznosciKMBeforeStopka<TParentBuilder>> AddNaleznosciKM();
}
public interface IPismo5102TrescBuilderAfterNaleznosciKMBeforeStopka<out TParentBuilder>
{
    /// <summary>
    /// The footer is the last body step here and returns the finalizer.
    /// </summary>
    IPismo5102TrescBuilderFinalizerAfterStopka<TParentBuilder> AddStopka(string stanowisko, string imieINazwisko);
}
