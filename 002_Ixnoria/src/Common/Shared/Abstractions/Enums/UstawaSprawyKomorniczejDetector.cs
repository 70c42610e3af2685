/*
 * Chooses the statute version from a case's fee date: Nowa when its calendar day falls on or after
 * the cutoff in the code, Stara when it is earlier or missing.
 */
using System;

namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public static class UstawaSprawyKomorniczejDetector
    {
        public static EUstawa DetectEUstawaBasedOnDataTaksy(this DateTime? sprawa_DataWszczecia_aka_DataTaksy)
        {
            bool nowaUstawa = false;
            if (sprawa_DataWszczecia_aka_DataTaksy.HasValue)
            {
                if (sprawa_DataWszczecia_aka_DataTaksy.Value.Date >= new DateTime(2019, 1, 1).Date)
                {
                    nowaUstawa = true;
                }
            }
            return nowaUstawa ? EUstawa.Nowa : EUstawa.Stara;
        }
    }
}
