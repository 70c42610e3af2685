using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.Common.Shared.Abstractions.Attributes
{
    /// <summary>
    /// Tags a payment kind with the UI payment categories it belongs to; one kind can carry
    /// several.
    /// </summary>
    public class RodzajWplatyTypeAttribute : Attribute
    {
        private readonly List<ERodzajWplatyType> types;

        public enum ERodzajWplatyType
        {
            /// <summary>
            /// Represents the UI value of "Wydatek"
            /// </summary>
            Wydatek,
            /// <summary>
            /// Represents the UI value of "Opłata"
            /// </summary>
            Oplata,
            /// <summary>
            /// Represents the UI value of "Spłata dłużnika"
            /// </summary>
            SplataDluznika,
            /// <summary>
            /// Represents the UI value of "Spłata wierzyciela"
            /// </summary>
            SplataWierzyciela
        }

        /// <summary>
        /// Called with no arguments, the attribute carries an empty category list rather than null.
        /// </summary>
        public RodzajWplatyTypeAttribute(params ERodzajWplatyType[] types)
        {
            this.types = new List<ERodzajWplatyType>();
            Categories.AddRange(types);
        }

        public List<ERodzajWplatyType> Categories => types;

        /// <summary>
        /// Returns <see cref="ERodzajWplatyType"/> enums associated with a certain param
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public static ERodzajWplatyType[] GetERodzajWplatyTypes(ERodzajWplaty param)
        {

            ERodzajWplatyType[] result;

            var type = param.GetType();

            var memInfo = type.GetMember(param.ToString());

            if (memInfo != null && memInfo.Length > 0)
            {
                //Find attribute
                var attrs = memInfo[0].GetCustomAttributes(typeof(RodzajWplatyTypeAttribute), false);

                //Get enums
                if (attrs != null && attrs.Length > 0)
                {
                    // Only the first RodzajWplatyTypeAttribute is read; with inherit false, only
                    // attributes declared on the member itself count.
                    var casted = (RodzajWplatyTypeAttribute)attrs[0];
                    result = casted.Categories.ToArray(); //Cast ienumerable to array immediately while attribute is still scoped
                    return result;
                }
            }

            result = new ERodzajWplatyType[0];
            return result;
        }
    }
}
