using System;

namespace Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization
{
    /// <summary>
    /// Atrybut definiujący zewnętrzną nazwę wartości
    /// </summary>
    public class ThirdPartySymbolAttribute : Attribute
    {
        /// <summary>
        /// Symbol
        /// </summary>
        public string Symbol { get; set; }

        /// <summary>
        /// Konstruktor atrybutu <see cref="ThirdPartySymbolAttribute"/>
        /// </summary>
        public ThirdPartySymbolAttribute(string symbol)
        {
            // Stored as given; null or empty symbols are not rejected here.
            Symbol = symbol;
        }
    }
}
