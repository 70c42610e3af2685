/*
 * Converts ETypPismaOgnivo members to and from a text code equal to the member's numeric value
 * written in decimal; the numeric ParseCode overloads turn their argument into a string and share
 * the string version.
 */
using System;
using System.Linq;

namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public static class TypPismaOgnivoEnumExtensions
    {
        public static string GetCode(this ETypPismaOgnivo typPismaOgnivo)
        {
            return ((short)typPismaOgnivo).ToString();
        }

        public static ETypPismaOgnivo? ParseCode(this short typPismaOgnivo)
        {
            return ParseCode(typPismaOgnivo.ToString());
        }

        public static ETypPismaOgnivo? ParseCode(this int typPismaOgnivo)
        {
            return ParseCode(typPismaOgnivo.ToString());
        }

        public static ETypPismaOgnivo? ParseCode(this long typPismaOgnivo)
        {
            return ParseCode(typPismaOgnivo.ToString());
        }

        public static ETypPismaOgnivo? ParseCode(this string typPismaOgnivo)
        {
            var codes = Enum.GetValues(typeof(ETypPismaOgnivo))
                .Cast<ETypPismaOgnivo>()
                .Select(x => (x, x.GetCode()))
                .ToArray();
            // The input must be non-null, and only surrounding whitespace is forgiven: " 12 "
            // matches the member valued 12, while "012" matches nothing and yields null.
            var cleanedCode = typPismaOgnivo.Trim();
            Func<(ETypPismaOgnivo, string), bool> matches = input => input.Item2 == cleanedCode;

            ETypPismaOgnivo? result = null;
            if (codes.Any(matches))
            {
                result = codes.First(matches).Item1;
            }
            return result;
        }
    }
}
