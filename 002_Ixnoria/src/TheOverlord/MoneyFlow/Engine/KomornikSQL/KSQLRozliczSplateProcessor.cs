/*
 * Books one repayment against the claims held in a shared settlement context. Processing walks the
 * context's claims that share the repayment's amount id. For principal and interest it adds a
 * WplataUnit to the context and subtracts that sum from the claim it was booked to. Once a part is
 * booked the repayment's own field is zeroed, so each part lands on the first matching claim only.
 * The recipient name comes from DlaKogoHajs, and the payment kind comes from the converter held in
 * a field.
 */
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.MoneyFlow.Conversion.KomornikSQL;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Enum;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KomornikKSQL;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL
{
    internal class KSQLRozliczSplateProcessor : IKSQLRozliczSplateProcessor
    {
        /// <summary>
        /// Created once per processor and reused for the principal kind and the interest subtype.
        /// </summary>
        private readonly KSQLTypKwotyConverter _typKwotyConverter;

        public KSQLRozliczSplateProcessor()
        {
            _typKwotyConverter = new KSQLTypKwotyConverter();
        }

        public void Processing(KSQLSplataRoszczen splata, KSQLSwiadczeniaContext context)
        {
            // Claims of type 6 are skipped; a null TypKwoty is not equal to 6, so those claims are
            // kept.
            foreach (KSQLRoszczenia roszczenie in context.Roszczenia.Where(t => t.IdKwoty == splata.IdKwoty && t.TypKwoty != 6))
            {
                // The full principal is booked with no cap at the claim's balance: a payment of
                // 100 against a claim of 60 leaves that claim at -40.
                if (splata.Kwota != 0)
                {
                    context.WplataUnits.Add(new WplataUnit()
                    {
                        Id_ksiega_pieniezna = splata.IdKsp,
                        Data = splata.DataWplaty,
                        Kwota = splata.Kwota,
                        OdKogoPieniadzeNazwaRazem = null,
                        DlaKogoPieniadzeNazwaRazem = DlaKogoHajs(context.InputData.Wierzyciel, splata.IdKsp, context.InputData.ZlecenieKsp),
                        Id_osoba_wplacajaca = new int?(),
                        Id_odbiorca_pieniedzy = new int?(),
                        RodzajWplaty = this._typKwotyConverter.Convert(splata.TypKwoty, new bool?()),
                        Id_tytul_wyknawczy = roszczenie.IdTytWykonawczy,
                        IsPozaKsiega_aka_UposledzonyWpis = splata.IsPozaKsiega
                    });
                    roszczenie.Kwota -= splata.Kwota;
                    // Zeroing here makes later matching claims fail the check above, so with two
                    // matching claims only the first receives the principal.
                    splata.Kwota = 0;
                }
                // A null interest counts as zero and books nothing.
                if ((splata.Odsetki ?? 0) != 0)
                {
                    // The kind depends on the claim, not the payment: claim type 27 gives the
                    // advance-payment kind, and any other type, null included, gives statutory
                    // interest. The converted payment type becomes only the subtype.
                    context.WplataUnits.Add(new WplataUnit()
                    {
                        Id_ksiega_pieniezna = splata.IdKsp,
                        Data = splata.DataWplaty,
                        Kwota = splata.Odsetki ?? 0,
                        OdKogoPieniadzeNazwaRazem = null,
                        DlaKogoPieniadzeNazwaRazem = DlaKogoHajs(context.InputData.Wierzyciel, splata.IdKsp, context.InputData.ZlecenieKsp),
                        Id_osoba_wplacajaca = new int?(),
                        Id_odbiorca_pieniedzy = new int?(),
                        RodzajWplaty = roszczenie.TypKwoty.GetValueOrDefault() == 27 ? ERodzajWplaty.Kuleczki_na_Poczet_Przyszlych_Naleznosci : ERodzajWplaty.Odsetki_Ustawowe__Komornicze,
                        RodzajWplatySubType = this._typKwotyConverter.Convert(splata.TypKwoty, new bool?()),
                        Id_tytul_wyknawczy = roszczenie.IdTytWykonawczy,
                        IsPozaKsiega_aka_UposledzonyWpis = splata.IsPozaKsiega
                    });
                    roszczenie.Odsetki -= splata.Odsetki ?? 0;
                    // Set to 0 rather than null, so the null-to-zero check above also skips this
                    // part for later claims.
                    splata.Odsetki = new decimal?(0);
                }
            }
        }

        private void ZminenDatyRat(KSQLSplataRoszczen splata, KSQLSwiadczeniaContext context)
        {
            if (context.RoszczeniaKmp.Any(x => x.RodzajRoszczeniaKmp == ERodzajRoszczeniaKmp.FAL))
            {
                int decyzjaFal = context.RoszczeniaKmp.Where(x => x.RodzajRoszczeniaKmp == ERodzajRoszczeniaKmp.FAL).Select(x => x.IdRaty).Last();
                if (context.RoszczeniaKmp.Where(x => x.RodzajRoszczeniaKmp == ERodzajRoszczeniaKmp.FAL).Select(x => x.IdRaty).Distinct().Count() < 1)
                    context.RoszczeniaKmp.Where(x => x.RodzajRoszczeniaKmp == ERodzajRoszczeniaKmp.FAL).LastOrDefault(x => x.IdRaty == decyzjaFal);
            }
        }

        private string DlaKogoHajs(KSQLUczestnik[] wierzyciel, int? idKsp, KSQLZlecenieKsp[] zlecenieKsp)
        {
            // Names the creditor only when exactly one is given; none or several gives null.
            if (wierzyciel.Length == 1)
            {
                return wierzyciel.Select(x => x.NazwaUczestnika).FirstOrDefault();
            }
            return null;
        }
    }
}
