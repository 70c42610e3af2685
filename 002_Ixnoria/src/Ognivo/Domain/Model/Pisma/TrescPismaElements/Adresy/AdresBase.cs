using System;
using Ixnoria.Ognivo.Abstractions.Data;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;


namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Adresy
{
    /// <summary>
    /// „Adres fizyczny lub elektroniczny” - „Adres”
    /// </summary>
    public abstract class AdresBase : OgnivoEntity
    {
        /// <summary>
        /// Zwraca typ adresu
        /// </summary>
        public EAdresType AdresType
        {
            get
            {
                // Maps each known subclass to its enum value; any new address subclass must be
                // added here or this getter throws.
                if (this is AdresPolski)
                {
                    return EAdresType.AdresPolski;
                }

                if (this is AdresInny)
                {
                    return EAdresType.AdresInny;
                }

                // An unknown subclass is treated as an error, never as a default type.
                throw new NotSupportedException("Niespodziewany typ adresu : " + this.GetType().Name);
            }
        }

        /// <summary>
        /// Rzutuje ten adres na podany typ
        /// </summary>
        public T? As<T>()
            where T : AdresBase
            => this as T;
    }
}
