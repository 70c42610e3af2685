/*
 * Reads the KSQL receivable type from the KSQLTypNaleznosciAttribute on an ETypKwotyKSQL member,
 * returning null when the value is not a named member or carries no such attribute.
 */
using Ixnoria.Common.Shared.Abstractions.Attributes;
using System.Reflection;

namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public static class ETypKwotyExtensions
    {
        public static KSQLTypNaleznosciAttribute.ETypNaleznosciKSQL? GetTypNaleznosci(this ETypKwotyKSQL param)
        {
            var members = param.GetType().GetMember(param.ToString());
            if (members != null && members.Length > 0)
            {
                var attribute = members[0].GetCustomAttribute<KSQLTypNaleznosciAttribute>();
                if (attribute != null)
                {
                    return attribute.TypNaleznosci;
                }
            }
            return null;
        }
    }
}
