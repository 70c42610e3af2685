/*
 * Maps a case state to the way the case ended by reading SposobZakonczeniaAttribute on the
 * EStanSprawy member, passing ESposobZakonczeniaSprawy.Czynna as the fallback value.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Common.Shared;

public static class EStanSprawyExtensionMethods
{
    public static ESposobZakonczeniaSprawy GetSposobZakonczeniaSprawy(this EStanSprawy stanSprawy)
    {
        var value = ReflectionHelpers.GetAttributeValue<SposobZakonczeniaAttribute, ESposobZakonczeniaSprawy>(stanSprawy, x => x.Value, ESposobZakonczeniaSprawy.Czynna);
        return value;
    }
}
