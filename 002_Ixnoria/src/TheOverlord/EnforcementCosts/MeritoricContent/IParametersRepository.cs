/*
 * Looks up SingleKosztEgzekucyjnyInfo records and int artykuly by EDBValue in two parallel sets of
 * overloads, one for KK and one for KSQL. Each lookup comes in a single-value form, a
 * value-plus-params form and an IEnumerable form.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;

namespace Ixnoria.TheOverlord.EnforcementCosts.MeritoricContent
{
    public interface IParametersRepository
    {
        SingleKosztEgzekucyjnyInfo[] GetAllKosztyInfosForKK();

        SingleKosztEgzekucyjnyInfo[] GetAllKosztyInfosForKSQL();

        int[] GetArtykulyKK(EDBValue value);

        /// <summary>
        /// A call with exactly one argument binds to GetArtykulyKK(EDBValue) rather than this
        /// overload, because C# prefers the candidate that needs no params expansion.
        /// </summary>
        int[] GetArtykulyKK(EDBValue value, params EDBValue[] moreValues);

        int[] GetArtykulyKK(System.Collections.Generic.IEnumerable<EDBValue> values);

        int[] GetArtykulyKSQL(EDBValue value);

        int[] GetArtykulyKSQL(EDBValue value, params EDBValue[] moreValues);

        int[] GetArtykulyKSQL(System.Collections.Generic.IEnumerable<EDBValue> values);

        /// <summary>
        /// The single-value form returns one record, while the params and IEnumerable forms return
        /// arrays.
        /// </summary>
        SingleKosztEgzekucyjnyInfo GetInfoForKK(EDBValue value);

        SingleKosztEgzekucyjnyInfo[] GetInfoForKK(EDBValue value, params EDBValue[] moreValues);

        SingleKosztEgzekucyjnyInfo[] GetInfoForKK(System.Collections.Generic.IEnumerable<EDBValue> values);

        SingleKosztEgzekucyjnyInfo GetInfoForKSQL(EDBValue value);

        SingleKosztEgzekucyjnyInfo[] GetInfoForKSQL(EDBValue value, params EDBValue[] moreValues);

        SingleKosztEgzekucyjnyInfo[] GetInfoForKSQL(System.Collections.Generic.IEnumerable<EDBValue> values);
    }
}
