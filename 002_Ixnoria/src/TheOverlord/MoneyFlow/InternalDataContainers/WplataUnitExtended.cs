/*
 * Extends a payment unit with two independent remaining balances, one for settling costs and one
 * for settling claim repayments, plus links to a repayment and an advance record. Each balance
 * starts at the full payment amount, and an Available flag stays true while its balance is above
 * zero. MakeClone gives a copy whose user data and linked records are separate objects, so work on
 * one copy's links cannot affect the other.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Utils.ExtensionMethods;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using System;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers
{
    public class WplataUnitExtended : WplataUnit
    {
        #region CONSTRUCTORS

        /// <summary>
        /// With both balances at zero, a unit built this way reports itself unavailable for both
        /// kinds of fixing until the balances are set.
        /// </summary>
        public WplataUnitExtended() : base()
        {   
            RemainingKwotaForKosztyFixing = 0.00M;
            RemainingKwotaForSplatyFixing = 0.00M;
        }

        public WplataUnitExtended(SplataRoszczenia splataRoszczenia, KosztyWierzyciela wplataZaliczki,
            decimal kwota, DateTime data, string odKogoPieniadzeNazwaRazem, string dlaKogoPieniadzeNazwaRazem,
            int? id_osoba_wplacajaca, int? id_odbiorca_pieniedzy, ERodzajWplaty rodzajWplaty,
            int? id_ksiega_pieniezna, bool isUznanie, bool isPozaKsiega, params object[] userData) 
            : base(kwota, data, odKogoPieniadzeNazwaRazem, dlaKogoPieniadzeNazwaRazem,
                    id_osoba_wplacajaca, id_odbiorca_pieniedzy, rodzajWplaty, id_ksiega_pieniezna,
                    isUznanie, isPozaKsiega, userData)
        {            
            SplataRoszczenia = splataRoszczenia;
            WplataZaliczki = wplataZaliczki;

            // Both balances start at the full amount rather than splitting it: for kwota 100 each
            // is 100, so consuming one leaves the other at 100.
            RemainingKwotaForSplatyFixing = kwota;
            RemainingKwotaForKosztyFixing = kwota;
        }

        #endregion

        #region PUBLIC PROPS

        public SplataRoszczenia SplataRoszczenia { get; set; }
        public KosztyWierzyciela WplataZaliczki { get; set; } = null;
        
        /// <summary>
        /// Strictly greater than zero, so a balance of exactly zero or below counts as used up.
        /// </summary>
        public bool AvailableForKosztyFixing => RemainingKwotaForKosztyFixing > 0.00M;
        public decimal RemainingKwotaForKosztyFixing { get; set; }


        public bool AvailableForSplatyFixing => RemainingKwotaForSplatyFixing > 0.00M;
        public decimal RemainingKwotaForSplatyFixing { get; set; }

        #endregion

        public WplataUnitExtended MakeClone()
        {
            // MemberwiseClone copies the decimal balances by value but shares every reference, so
            // each shared reference is replaced below.
            var clone = (WplataUnitExtended)this.MemberwiseClone();

            // MemberwiseClone shares the UserData list, so the clone gets a new list of cloned
            // items and tag changes on either copy do not affect the other.
            clone.UserData = this.CloneUserData();

            // A null link stays null in the clone; only a present record gets its own clone.
            if (this.SplataRoszczenia != null)
                clone.SplataRoszczenia = this.SplataRoszczenia.MakeClone();

            if (this.WplataZaliczki != null)
                clone.WplataZaliczki = this.WplataZaliczki.MakeClone();

            return clone;
        }
    }
}
