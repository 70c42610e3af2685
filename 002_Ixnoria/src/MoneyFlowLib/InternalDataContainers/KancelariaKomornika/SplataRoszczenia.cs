/*
 * Holds one payment toward a claim: its amount, date, type codes, an optional cash-book entry Ksp
 * and a list of KKPorta items. Tresc_operacji and ID_osoba_wplacajaca are read through Ksp and
 * fall back to an empty string or -1 when it is missing. MakeClone makes a deep copy of Ksp and
 * Porta, and Clone returns the same result as object.
 */
using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MoneyFlowLib.InternalDataContainers.KancelariaKomornika
{
    public class SplataRoszczenia : ICloneable<SplataRoszczenia>, System.ICloneable
    {
        public SplataRoszczenia()
        {
            // The list starts empty so callers can add to it at once, but the setter still allows
            // null, and MakeClone checks for that.
            this.Porta = new List<KKPorta>();
        }

        public decimal Kwota { get; set; }
        public DateTime Data { get; set; }
        /// <summary>
        /// Unless set, TypWplaty starts at -1 and Rodzaj starts at 0.
        /// </summary>
        public int TypWplaty { get; set; } = -1;
        public int Rodzaj { get; set; } = 0;
        public KKKsiegaPieniezna Ksp { get; set; }
        /// <summary>
        /// Typed as object and never copied by MakeClone, so a clone refers to the same Splata
        /// instance as its source.
        /// </summary>
        public object Splata { get; set; }
        public List<KKPorta> Porta { get; set; }
        public string Tresc_operacji
        {
            get
            {
                // Returns the empty string when Ksp is null or its text is null.
                return Ksp?.Tresc_operacji ?? string.Empty;
            }
        }

        /// <summary>
        /// ID wpłaty w katalogu wpłat w module KP.
        /// </summary>
        public int ID_ksiega_pieniezna { get; set; } = -1;   // -1 w obliczeniach oznacza, ze "Wplata" pochodzi z list <RachunekDluznikaUnit> wpłat dłużnika.
                                                             // 0, gdy są to wpłaty, uniemozliwiajace automatyczne naliczenia opłat oraz roszczen.

        /// <summary>
        /// ID osoby, które wpłacają, w KP.
        /// </summary>
        public int ID_osoba_wplacajaca
        {
            get
            {
                // Returns -1 when there is no Ksp, so callers cannot tell that case apart from a
                // stored -1.
                return Ksp?.Id_osoba_wplacajaca ?? -1;
            }
        }

        /// <summary>
        /// Zwraca wartość informującą czy wpłata jest pozaksięgowa.
        /// </summary>
        public bool IsPozaKsiega
        {
            get
            {
                // True only for exactly 0, so the default value of -1 gives false.
                return ID_ksiega_pieniezna == 0;
            }
        }

        public SplataRoszczenia MakeClone()
        {
            // The memberwise copy brings over the value members; the steps below replace the
            // shared references.
            var cln = (SplataRoszczenia)this.MemberwiseClone();

            if (this.Ksp != null)
            {
                cln.Ksp = this.Ksp.MakeClone();
            }

            if (this.Porta != null)
            {
                // Null entries are dropped rather than copied, so the clone's list can be shorter;
                // for example [a, null, b] becomes [copy of a, copy of b].
                cln.Porta = this.Porta
                            .Where(p => p != null)
                            .Select(p => p.MakeClone())
                            .ToList();
            }

            return cln;
        }

        public object Clone()
        {
            return this.MakeClone();
        }

        public override string ToString()
        {
            // Covers only scalar values and the Ksp text; the Porta items and Splata are not
            // printed.
            var data = $"Data = {this.Data}";
            var kwota = $"Kwota = {this.Kwota}";
            var tempString = $", Opis = {this.Tresc_operacji}";
            var typWplaty = $", Typ = {this.TypWplaty}";
            var rodzajZaplaty = $", Rodzaj = {this.Rodzaj}";
            var idWpWKSP = $", KspId(ID_ksiega_pieniezna) = {this.ID_ksiega_pieniezna}";
            var res = data + kwota + tempString + typWplaty + rodzajZaplaty + idWpWKSP;

            return res;
        }
    }
}
