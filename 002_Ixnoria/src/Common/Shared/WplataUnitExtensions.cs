/*
 * Reads the payment-type categories attached to an ERodzajWplaty value through its
 * RodzajWplatyTypeAttribute.
 */
using Ixnoria.Common.Shared.Abstractions.Attributes;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;

namespace Ixnoria.Common.Shared
{
    public static class WplataUnitExtensions
    {
        public static RodzajWplatyTypeAttribute.ERodzajWplatyType[] GetRodzajWplatyTypes(
            this ERodzajWplaty rodzajWplaty
        )
        {
            // The first lambda converts a found attribute's Categories with ToArraySafe. The
            // second supplies an empty array as the fallback result.
            var result = rodzajWplaty.GetAttributeValue<
                ERodzajWplaty,
                RodzajWplatyTypeAttribute,
                RodzajWplatyTypeAttribute.ERodzajWplatyType[]
            >(
                (attr) => attr.Categories.ToArraySafe(),
                () => System.Array.Empty<RodzajWplatyTypeAttribute.ERodzajWplatyType>()
            );

            return result;
        }
    }
}
