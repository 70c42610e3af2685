/*
 * Reads the EPUOrderAttribute placed on an enum member and returns its EPUOrder, or int.MaxValue
 * when the member has none.
 */
using System;

namespace Ixnoria.Common.Shared.Abstractions.Attributes
{
    public static class EPUOrderAttributeExtensions
    {
        public static int Order(this Enum param)
        {

            // Unmarked members and undefined values keep int.MaxValue and land last in an
            // ascending sort; for an undefined value ToString yields a number such as "5", which
            // names no member.
            int result = int.MaxValue;

            var type = param.GetType();

            var memInfo = type.GetMember(param.ToString());

            if (memInfo != null && memInfo.Length > 0)
            {
                //Find attribute
                var attrs = memInfo[0].GetCustomAttributes(typeof(EPUOrderAttribute), false);

                //Get order
                if (attrs != null && attrs.Length > 0)
                {
                    result = ((EPUOrderAttribute)attrs[0]).EPUOrder;
                }
            }

            return result;
        }
    }
}
