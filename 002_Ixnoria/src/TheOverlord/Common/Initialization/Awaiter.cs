using System;
using System.Diagnostics;
using System.Threading;

namespace Ixnoria.TheOverlord.Common.Initialization
{
    /// <summary>
    /// Polls a readiness check until it passes or a time limit runs out.
    /// </summary>
    internal static class Awaiter
    {
        /// <summary>
        /// Metoda która wykonuje oczekiwanie na zafiksowanie inicjalizacji klas lub
        /// bibliotek po inicjalizacji hosta i jego metod konfiguracyjnych
        /// </summary>
        /// <param name="initializationCheckingFunction">Funkcja która wykonuje sprawdzenie inicjalizacji klas lub bibliotek</param>
        /// <param name="timeoutSeconds">Maksymalny czas oczekiwania w sekundach</param>
        public static void WaitForInitialization(Func<bool> initializationCheckingFunction, Int32 timeoutSeconds = 90)
        {
            // When initialization is already done, this returns without starting a timer or
            // sleeping.
            if (initializationCheckingFunction.Invoke()) return;
            Stopwatch stopa = null;
            try
            {
                stopa = new Stopwatch();
                stopa.Start();
                // The check runs before each timeout test, so a check that passes on the last poll
                // still returns normally.
                while (!initializationCheckingFunction.Invoke())
                {
                    // With a zero or negative timeout, the first failed poll throws without
                    // sleeping.
                    if (stopa.Elapsed.TotalSeconds >= timeoutSeconds)
                    {
                        stopa.Stop();
                        throw new TimeoutException($"Przekroczono maksymalny czas {timeoutSeconds} sekund i inicjalizacja nie została zafiksowana");
                    }
                    // Polls every 100 ms, so the default 90 seconds allows about 900 checks.
                    Thread.Sleep(100);
                }
            }
            catch { throw; }
            finally
            {
                // Also stops the timer when the check itself throws.
                stopa?.Stop();
            }
        }
    }
}
