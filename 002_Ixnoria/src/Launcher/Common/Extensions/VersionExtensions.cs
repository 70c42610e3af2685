/*
 * Compares two versions into a four-way enum result and logs both the inputs and the outcome; a
 * null left-hand version is treated as 0.0.
 */
using Ixnoria.Common.Log;
using System;

namespace Ixnoria.Launcher.Common.Extensions
{
    public static class VersionExtensions
    {
        public static VersionCompareResultEnum CompareVersion(this Version compared, Version comparer)
        {
            ActiveLogger.Instance.Log("Wywołano porównanie wersji. compared = " + compared + " comparer = " + comparer);
            if (compared is null)
                compared = new Version();
            // Components are compared numerically in order, so 1.2 against 1.10 gives -1 and
            // Older; a null comparer counts as smaller, giving Newer.
            int compareResult = compared.CompareTo(comparer);
            VersionCompareResultEnum result;
            switch (compareResult)
            {
                case -1:
                    result = VersionCompareResultEnum.Older;
                    break;
                case 0:
                    result = VersionCompareResultEnum.Same;
                    break;
                case 1:
                    result = VersionCompareResultEnum.Newer;
                    break;
                // Any CompareTo result other than -1, 0 or 1 maps to Unknown.
                default:
                    result = VersionCompareResultEnum.Unknown;
                    break;
            }

            ActiveLogger.Instance.Log($"Wynik porównania wersji: {compared} {result} {comparer}");

            return result;
        }
    }
}
