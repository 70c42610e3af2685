using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers;

namespace MoneyFlowLib.InternalDataContainers.KancelariaKomornika
{
    /// <summary>
    /// Records how one debtor payment is redirected to the balance and, when present, turned into a
    /// bailiff payment.
    /// </summary>
    internal class SplataDluznikaModification
    {
        /// <summary>
        /// Overload used for a partial redirect; it supplies the modified payment that
        /// PrzepinamyCzesciowo checks for.
        /// </summary>
        public SplataDluznikaModification(
            WplataUnitExtended oryginalnaSplata,
            WplataUnitExtended splataPrzekierowywanaNaSaldo,
            WplataUnit splataKomornikaPowstalaZeSplatyDluznika,
            WplataUnitExtended oryginalnaSplataPoModyfikacji)
            : this(oryginalnaSplata, splataPrzekierowywanaNaSaldo, splataKomornikaPowstalaZeSplatyDluznika)
        {
            this.OryginalnaSplataPoModyfikacji = oryginalnaSplataPoModyfikacji;
        }

        public SplataDluznikaModification(
            WplataUnitExtended oryginalnaSplata,
            WplataUnitExtended splataPrzekierowywanaNaSaldo,
            WplataUnit splataKomornikaPowstalaZeSplatyDluznika)
        {
            this.OryginalnaSplata = oryginalnaSplata;
            this.SplataPrzekierowywanaNaSaldo = splataPrzekierowywanaNaSaldo;
            this.SplataKomornikaPowstalaZeSplatyDluznika = splataKomornikaPowstalaZeSplatyDluznika;
        }

        /// <summary>
        /// Obecne przepięcie jest przepięciem właściwie tylko zupełnym.
        /// Tzn gdy mamy zmodyfikowaną wpłatę dłużnika, taką, że w wyliczeniach została...
        ///  ... inna wpłata dłużnika, co prowadzić będzie do powstania drugiej wpłaty komornika.
        ///  </summary>
        public WplataUnitExtended OryginalnaSplata { get; set; }

        /// <summary>
        /// Zmodyfikowana wpłata dłużnika na inną, tak by bez przeksięgowań na saldo CZ, wytworzyć
        /// spłatę komorniczą zgodnie ze zmodyfikowaną wpłatą dłużnika.
        /// </summary>
        public WplataUnitExtended OryginalnaSplataPoModyfikacji { get; set; }

        /// <summary>
        /// Wpłata dłużnika, którą przepinamy na zasadzie przeksięgowania; tzn wpłata
        /// kwiytuje problemy a nastepnie wpłata powstaje z tej wpłaty.
        /// Ważne jest by ten element był zawsze wypełniony.
        /// </summary>
        public WplataUnitExtended SplataPrzekierowywanaNaSaldo { get; set; }

        /// <summary>
        /// Spłata, którą należy wykonać, zgodnie z zamianą wpłaty dłużnika na inną,
        /// bez przepływów raportowych na saldo CZ.
        /// </summary>
        public WplataUnit SplataKomornikaPowstalaZeSplatyDluznika { get; set; }

        #region ReadOnly

        /// <summary>
        /// Full redirect: a bailiff payment exists and there is no modified payment. Both flags are
        /// false when no bailiff payment was given.
        /// </summary>
        public bool PrzepinamyCalkowicie => OryginalnaSplataPoModyfikacji == null && SplataKomornikaPowstalaZeSplatyDluznika != null;

        /// <summary>
        /// Partial redirect needs both the modified payment and the bailiff payment; it and
        /// PrzepinamyCalkowicie are never true together.
        /// </summary>
        public bool PrzepinamyCzesciowo => OryginalnaSplataPoModyfikacji != null && SplataKomornikaPowstalaZeSplatyDluznika != null;

        #endregion
    }
}
