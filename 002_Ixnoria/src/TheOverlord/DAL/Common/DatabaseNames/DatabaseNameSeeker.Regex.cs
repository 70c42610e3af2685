using System.Collections.Generic;
using System.Text.RegularExpressions;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;

namespace Ixnoria.TheOverlord.DAL.Common.DatabaseNames
{
    public abstract partial class DatabaseNameSeeker
    {
        /// <summary>
        /// The name pattern of each sibling database of this product.
        /// </summary>
        protected abstract Dictionary<EDatabaseType, Regex> PopulateRegexDictionary();
    }
}
