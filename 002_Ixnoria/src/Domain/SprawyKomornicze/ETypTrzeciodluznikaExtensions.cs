/*
 * Converts ETypTrzeciodluznika values to the sign string in their TrzeciodluznikSignAttribute. The
 * reverse conversion scans every enum value for a sign that matches exactly.
 */
using System.Reflection;

namespace Ixnoria.Domain.SprawyKomornicze;

public static class ETypTrzeciodluznikaExtensions
{
    public static string ToLetter(this ETypTrzeciodluznika typTrzeciodluznika)
    {
        // Precondition: the value must be a declared member that carries
        // TrzeciodluznikSignAttribute. Otherwise GetMember returns nothing, or the attribute is
        // null, and this line or the next one throws.
        var memInfo = typTrzeciodluznika.GetType().GetMember( typTrzeciodluznika.ToString() )[0];
        var sign = memInfo.GetCustomAttribute< TrzeciodluznikSignAttribute >();
        return sign.Sign;
    }

    public static ETypTrzeciodluznika? ToTypTrzeciodluznika(this string letter)
    {
        var values = Enum.GetValues( typeof( ETypTrzeciodluznika ) );
        foreach( ETypTrzeciodluznika item in values )
        {
            var letterFromEnum = item.ToLetter();
            // Ordinal, case-sensitive match. The loop returns the first value in Enum.GetValues
            // order, which is sorted by underlying value, and returns null when nothing matches.
            if( letterFromEnum == letter )
            {
                return item;
            }
        }

        return null;
    }
}
