/*
 * Serializable record of one payout with a decimal amount, an optional date, two integer codes and
 * an optional ledger id. ToString joins these into one line for display.
 */
using System;

namespace Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika
{
    [Serializable]
    public class KKWyplatyWierzycielowi
    {
        public decimal Kwota { get; set; }
        public DateTime? Data { get; set; }
        public int Typ_wyplaty { get; set; }
        public int Rodzaj { get; set; }
        public int? Id_ksiega_pieniezna { get; set; }

        public override string ToString()
        {
            // A null date prints as empty and a null ledger id as "--": Kwota 100, Data null,
            // Typ_wyplaty 3 and no id give "100; ; 3 •  -- •". Rodzaj is not printed.
            string retVal =
                  $"{Kwota};" +
                  $" {(Data == null ? "" : Data.Value.ToShortDateString())}; " +
                  $"{Typ_wyplaty} • " +
                  $" {(Id_ksiega_pieniezna == null ? "--" : Id_ksiega_pieniezna.Value.ToString())} •";
            return retVal;
        }
    }
}
