/*
 * Reads the Symbol string from the ThirdPartySymbolAttribute on an EMelnotor member through
 * ReflectionHelpers.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;

namespace Ixnoria.Common.Shared;

public static class EMelnotorExtensionMethods
{
    public static string GetThirdPartySymbol(this EMelnotor thirdParty)
        => ReflectionHelpers.GetAttributeValue<ThirdPartySymbolAttribute, string>(thirdParty, attr => attr.Symbol);
}
