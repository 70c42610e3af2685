/*
 * Lists the pieces of data a build can request. Each piece carries an EModule attribute naming the
 * module it belongs to. The EModule indexer of BuildingConfigSimple maps pieces to modules through
 * GetModule, so a module counts as requested when any one of its pieces is in the list.
 */
namespace Ixnoria.TheOverlord.Configuration.BuilderConfig
{
    public enum EConfigPiece
    {
        /// <summary>
        /// Values are implicit and numbered from zero in declaration order, so inserting a member
        /// renumbers every later one.
        /// </summary>
        [EModule(EModule.Module1SprawaTytuly)]
        Tytuly,
        [EModule(EModule.Module1SprawaTytuly)]
        RoszczeniaTytuly,



        [EModule(EModule.Module2Uczestnicy)]
        UczestnicyDluznicy,
        [EModule(EModule.Module2Uczestnicy)]
        UczestnicyWierzyciele,
        [EModule(EModule.Module2Uczestnicy)]
        UczestnicyTrzeciodluznicy,
        [EModule(EModule.Module2Uczestnicy)]
        UczestnicyPelnomocnicy,
        [EModule(EModule.Module2Uczestnicy)]
        UczestnicyRachunkiBankowe,
        [EModule(EModule.Module2Uczestnicy)]
        UczestnicyKomornikKlient,
        [EModule(EModule.Module2Uczestnicy)]
        UczestnicyOrgan_DO_KtoregoPrzekazanaSprawa,
        [EModule(EModule.Module2Uczestnicy)]
        UczestnicyOrgan_OD_KtoregoPrzekazanaSprawa,



        /// <summary>
        /// This module has a single piece, so testing for the module and testing for
        /// KosztyEgzekucyjne give the same answer.
        /// </summary>
        [EModule(EModule.Module3KosztyEgzekucyjne)]
        KosztyEgzekucyjne,



        [EModule(EModule.Module4MoneyFlow)]
        SwiadczeniaZaliczki,
        [EModule(EModule.Module4MoneyFlow)]
        SwiadczeniaAllData,
        [EModule(EModule.Module4MoneyFlow)]
        SwiadczeniaSaldoDluznikaFixing,



        [EModule(EModule.Module5CzynnosciPismaKoperty)]
        Czynnosci,
        [EModule(EModule.Module5CzynnosciPismaKoperty)]
        DokumentySkanowaneInfo,
        [EModule(EModule.Module5CzynnosciPismaKoperty)]
        DokumentySkanowaneContent,
        [EModule(EModule.Module5CzynnosciPismaKoperty)]
        PismaInfo,
        [EModule(EModule.Module5CzynnosciPismaKoperty)]
        PismaContent,
    }
}
