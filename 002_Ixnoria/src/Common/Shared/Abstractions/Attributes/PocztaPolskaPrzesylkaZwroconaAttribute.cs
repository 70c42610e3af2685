/*
 * Marker attribute with no members; only its presence carries meaning.
 */
using System;

namespace Ixnoria.Common.Shared.Abstractions.Attributes
{
    public class PocztaPolskaPrzesylkaZwroconaAttribute : Attribute
    {
    }
}
