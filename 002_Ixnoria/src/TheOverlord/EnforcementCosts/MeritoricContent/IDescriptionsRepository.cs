/*
 * Internal lookup of KosztDescription by EDBValue: all handled entries, one value, several values,
 * or a bool IsKosztHandled check.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.TheOverlord.EnforcementCosts.MeritoricContent
{
    internal interface IDescriptionsRepository
    {
        KosztDescription[] GetAllHandledKoszty();

        KosztDescription GetKosztDescription(EDBValue value);

        /// <summary>
        /// The value plus params shape requires at least one EDBValue, while the IEnumerable
        /// overload also accepts an empty sequence.
        /// </summary>
        KosztDescription[] GetKosztDescriptions(EDBValue value, params EDBValue[] moreValues);

        KosztDescription[] GetKosztDescriptions(System.Collections.Generic.IEnumerable<EDBValue> values);

        bool IsKosztHandled(EDBValue value);
    }
}
