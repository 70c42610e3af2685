/*
 * Exposes a fixed start date and end date as read-only DateTime values at midnight with
 * unspecified kind, built once when the class is first used. Callers comparing against them should
 * compare dates, since any time of day on the end date is later than the end value.
 */
using System;

namespace Ixnoria.Contents
{
    public static class HistoricDates
    {
        private static readonly DateTime _obowiazVatu_Poczatek = (new DateTime(2015, 10, 01)).Date;

        private static readonly DateTime _obowiazVatu_Koniec = (new DateTime(2018, 12, 31)).Date;

        public static DateTime DataObowiazywaniaVatu_Poczatek
        {
            get { return _obowiazVatu_Poczatek; }
        }

        public static DateTime DataObowiazywaniaVatu_Koniec
        {
            get { return _obowiazVatu_Koniec; }
        }
    }
}
