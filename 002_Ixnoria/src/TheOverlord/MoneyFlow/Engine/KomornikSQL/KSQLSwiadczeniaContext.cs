/*
 * Holds the shared working state for one calculation: the input, the working date, lists of
 * interest rates, claims, repayments, advances, time thresholds and payment units, and decimal and
 * count values such as overpayments and the current instalment. Every property is publicly
 * settable, so any code holding the instance reads and writes the same state, and the class itself
 * computes nothing.
 */
using System;
using System.Collections.Generic;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KomornikKSQL;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL;
internal class KSQLSwiadczeniaContext
{
    public KSQLSwiadczeniaInput InputData { get; set; }
    public DateTime DataPracy { get; set; }
    public List<KSQLOprocentowanie> Oprocentowanie { get; set; }
    public List<KSQLRoszczenia> Roszczenia { get; set; }
    public List<KSQLRoszczeniaKmp> RoszczeniaKmp { get; set; }
    public List<KSQLSplataRoszczen> SplataRoszczen { get; set; }
    public List<KSQLSplataRoszczenKmp> SplataRoszczenKmp { get; set; }
    public List<KSQLZaliczki> Zaliczki { get; set; }
    public List<DateTime> ProgiCzasowe { get; set; }
    public List<DateTime> ProgiCzasoweKmp { get; set; }
    public List<WplataUnit> WplataUnits { get; set; }
    public decimal DalszeOdsetkiDzienne { get; set; }
    public decimal KwotaNadplatyFal { get; set; }
    public decimal KwotaNadplatyAlimentyZwykle { get; set; }
    public decimal Kwota_Raty_Biezacej { get; set; }
    public DateTime Data_Platosci_Raty { get; set; }
    public decimal Wartosc_Egzekwowanego_Swiadczenia { get; set; }
    public int Ilosc_Rat { get; set; }

    /// <summary>
    /// Starts every list empty and every decimal and count at zero, while DataPracy and
    /// Data_Platosci_Raty stay at default(DateTime).
    /// </summary>
    public KSQLSwiadczeniaContext()
    {
        // null! only silences the nullable warning, so InputData stays null until it is assigned.
        InputData = null!;
        Oprocentowanie = [];
        Roszczenia = [];
        RoszczeniaKmp = [];
        SplataRoszczen = [];
        SplataRoszczenKmp = [];
        Zaliczki = [];
        ProgiCzasowe = [];
        ProgiCzasoweKmp = [];
        WplataUnits = [];
        DalszeOdsetkiDzienne = 0;
        KwotaNadplatyFal = 0;
        KwotaNadplatyAlimentyZwykle = 0;
        Kwota_Raty_Biezacej = 0;
        Wartosc_Egzekwowanego_Swiadczenia = 0;
        Ilosc_Rat = 0;
    }
}
