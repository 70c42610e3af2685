using Ixnoria.Common.Log;
using System;
namespace Ixnoria.TheOverlord.Configuration.BuilderConfig.Requirements
{
    /// <summary>
    /// Podstawowa klasa z wymaganmi do aplikacji (zbiór typów rekordów do ściągnięcia).
    /// </summary>
    internal abstract class DALRequirementsBase
    {
        /// <summary>
        /// Wymagane rekordy
        /// </summary>
        public Type[] TypesOfColumnsToDownload { get; set; }
    }
}
