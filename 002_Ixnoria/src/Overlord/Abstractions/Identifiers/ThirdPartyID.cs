/*
 * Serializable holder of five optional integer ids; it overrides no equality, so instances compare
 * by reference.
 */
#nullable enable

using System;

namespace Ixnoria.Overlord.Abstractions.Identifiers
{
    [Serializable]

    public class ThirdPartyID
    {
        public virtual int? Id1 { get; set; }
        public virtual int? Id2 { get; set; }
        public virtual int? Id3 { get; set; }
        public virtual int? Id4 { get; set; }
        public virtual int? Id5 { get; set; }
    }
}
