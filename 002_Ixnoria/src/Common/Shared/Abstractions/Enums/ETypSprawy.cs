/*
 * Lists case types and gives each two further numeric codes through KomornikSqlRawType and
 * KancelariaKomornikaRawType; the three numberings disagree, e.g. Kms is 2 here but 1 and 2 in the
 * attributes.
 */
using Ixnoria.Common.Shared.Abstractions.Attributes;

namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public enum ETypSprawy
    {
        /// <summary>
        /// Attribute order differs between members and has no effect; only each argument value
        /// counts.
        /// </summary>
        [KomornikSqlRawType(2)]
        [KancelariaKomornikaRawType(0)]
        Km,
        [KancelariaKomornikaRawType(1)]
        [KomornikSqlRawType(3)]
        Kmp,
        [KancelariaKomornikaRawType(2)]
        [KomornikSqlRawType(1)]
        Kms,
        [KomornikSqlRawType(5)]
        [KancelariaKomornikaRawType(3)]
        Kmo,
        [KancelariaKomornikaRawType(7)]
        [KomornikSqlRawType(4)]
        Kmn,
        [KomornikSqlRawType(7)]
        [KancelariaKomornikaRawType(8)]
        GKm,
    }
}
