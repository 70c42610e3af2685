/*
 * Settles the interest part of one repayment against the KMP claims held in the shared context,
 * changing both objects in place. Claims on the same instalment that still carry interest are
 * worked off in enumeration order until the payment's interest is used up. Any remainder is then
 * booked against one fallback claim. That claim is the last claim on the instalment, or else the
 * first claim whose kind matches the repaid instalment type.
 */
using Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KomornikKSQL;
using Ixnoria.TheOverlord.MoneyFlow.Logging;
using System.Linq;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL
{
    internal class KSQLSplataOdsetekKmpProcessor : IKSQLSplataOdsetekKmpProcessor
    {
        private readonly ILogManager _logManager;
        public KSQLSplataOdsetekKmpProcessor(ILogManager logManager)
        {
            _logManager = logManager;
        }
        public void Processing(KSQLSplataRoszczenKmp splataRoszczenKmp, KSQLSwiadczeniaContext context)
        {

            _logManager.Log($"", $"KSQLSplataOdsetekKmpProcessor", $"Processing()", 19);


            // Only claims with non-zero interest are visited, but every such claim in the context
            // is checked. The instalment id filter is applied inside the loop.
            foreach (var item in context.RoszczeniaKmp.Where(x => x.Odsetki != 0))
            {
                _logManager.Log($"roszczeknie ksp kmp nr {item.IdKwoty}", nameof(KSQLSplataOdsetekKmpProcessor), $"Processing()", 22);

                // Once the payment's interest reaches zero, this test fails for every later claim,
                // so nothing more is changed.
                if ((splataRoszczenKmp.Odsetki != 0) && (item.IdRaty == splataRoszczenKmp.IdRaty))
                {
                    // Worked example: claims on instalment 5 carry interest of 30 and 20, and 70
                    // is paid. The first claim goes to 0 and 40 is left. The second goes to 0 and
                    // 20 is left for the step after the loop.
                    if (item.Odsetki >= splataRoszczenKmp.Odsetki)
                    {
                        _logManager.Log($"odsetki z wnioskowanych są mniejsze",nameof(KSQLSplataOdsetekKmpProcessor), $"Processing()", 27);

                        item.Odsetki -= (decimal)splataRoszczenKmp.Odsetki;
                        splataRoszczenKmp.Odsetki = 0;
                    }
                    else
                    {
                        _logManager.Log($"", $"{nameof(KSQLSplataOdsetekKmpProcessor)}", $"Processing()",33);

                        splataRoszczenKmp.Odsetki -= item.Odsetki;
                        item.Odsetki = 0;
                    }

                }
            }

                _logManager.Log($"", $"{nameof(KSQLSplataOdsetekKmpProcessor)}", $"Processing()",40);

            // A remainder is left only when the matching claims together held less interest than
            // was paid.
            if (splataRoszczenKmp.Odsetki > 0)
            {
                _logManager.Log($"", $"{nameof(KSQLSplataOdsetekKmpProcessor)}", $"Processing()",43);

                // The claim's current interest is not checked here, so a claim already cleared to
                // 0 can be chosen. In the example it becomes -20.
                var item = context.RoszczeniaKmp
                    .Where(x => x.IdRaty == splataRoszczenKmp.IdRaty).LastOrDefault();

                if (item != null)
                {
                    _logManager.Log($"", $"{nameof(KSQLSplataOdsetekKmpProcessor)}", $"Processing()",48);
                    RozliczPozostaleOdsetki(splataRoszczenKmp, item);
                }
                else
                {
                    _logManager.Log($"", $"{nameof(KSQLSplataOdsetekKmpProcessor)}", $"Processing()",53);

                    // This fallback can also find nothing. The helper then makes no change.
                    item = context.RoszczeniaKmp
                             .Where(x => x.RodzajRoszczeniaKmp == splataRoszczenKmp.TypSplacanejRaty)
                             .FirstOrDefault();

                    RozliczPozostaleOdsetki(splataRoszczenKmp, item);
                }
            }
        }
        private void RozliczPozostaleOdsetki(KSQLSplataRoszczenKmp splataRoszczenKmp, KSQLRoszczeniaKmp roszczenie)
        {

            _logManager.Log($"", $"{nameof(KSQLSplataOdsetekKmpProcessor)}", $"Processing()",62);

            // Both conditions must hold. With a null claim, the remaining interest stays on the
            // payment.
            if ((splataRoszczenKmp.Odsetki != default) && (roszczenie != null))
            {

                _logManager.Log($"", $"{nameof(KSQLSplataOdsetekKmpProcessor)}", $"Processing()",65);

                roszczenie.Odsetki -= (decimal)splataRoszczenKmp.Odsetki;
                splataRoszczenKmp.Odsetki = 0;
            }
        }
    }
}
