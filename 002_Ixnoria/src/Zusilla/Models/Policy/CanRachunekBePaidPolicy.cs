/*
 * Decides whether a processed rachunek may be paid by running four independent checks and
 * collecting a message for each one that fails. A caller therefore sees every reason at once, not
 * just the first one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Zusilla.Models.Pdf.Processing;

namespace Ixnoria.Zusilla.Models.Policy;

public sealed class CanRachunekBePaidPolicy
{
    public (bool canBePaid, string[] violations) Check(IProcessedRachunek rachunek)
    {
        var violations = new List<string>();

        // None of the checks return early, so a rachunek with no dłużnik and no odpowiedz yields
        // two messages.
        if (rachunek.AssociatedDluznik == null)
        {
            violations.Add("Rachunek nie może być opłacony - brak dłużnika dla konta!");
        }

        if (rachunek.IsOplacony())
        {
            violations.Add("Rachunek nie może być opłacony - jest oznaczony jako 'Opłacony'");
        }

        if (rachunek.ThirdPartyIdentifiers.Count == 0)
        {
            violations.Add("Rachunek nie może być opłacony - brak identyfikatorów do sprawdzenia");
        }

        if (rachunek.OdpowiedzId == null)
        {
            violations.Add("Rachunek nie może być opłacony - brak odpowiedzi do zostania dołączonej");
        }

        // If nothing was collected, the result is true with an empty array; otherwise it is false
        // with the messages in check order.
        return violations.Any() ? (false, violations.ToArray()) : (true, Array.Empty<string>());
    }
}
