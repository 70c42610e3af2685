/*
 * Holds a Komornik's full record: it extends KomornikBasicData with name lines, website, office
 * hours, signature, bank accounts and a full Adres. It serves callers through IKomornik and
 * IKomornikBasicData. The Adres setter also writes the base class's AdresSimple, so both interface
 * views see the same address object.
 */
using System.Collections.Generic;
using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;

namespace Ixnoria.Common.Shared.DataContainers
{
    public class Komornik : KomornikBasicData, IKomornik, IKomornikBasicData
    {
        public virtual string Nazwa1
        {
            get;
            set;
        }

        public virtual string Nazwa2
        {
            get;
            set;
        }

        public virtual string Nazwa3
        {
            get;
            set;
        }

        public virtual string StronaWWW
        {
            get;
            set;
        }

        public virtual string GodzinyOtwarciaKancelarii
        {
            get;
            set;
        }

        public virtual string Podpis
        {
            get;
            set;
        }

        public List<RachunekBankowy> RachunkiBankowe
        {
            get;
            set;
        }

        /// <summary>
        /// Wraps the live list rather than copying it, so later changes to RachunkiBankowe show
        /// through; yields null if the list was set to null.
        /// </summary>
        IReadOnlyList<IRachunekBankowy> IKomornik.RachunkiBankowe => RachunkiBankowe?.AsReadOnly();

        private Adres _adres;
        public Adres Adres
        {
            get => _adres;
            // Only assignments through this property keep _adres and base.Adres equal; assigning
            // via a KomornikBasicData reference changes only the base value.
            set
            {
                _adres = value;
                base.Adres = value;
            }
        }

        Abstractions.TheOverlord.IAdres IKomornik.Adres => Adres;
        /// <summary>
        /// Re-implements the base class's explicit member so this view also returns the full Adres
        /// held in _adres.
        /// </summary>
        Abstractions.TheOverlord.IAdresSimple IKomornikBasicData.Adres => Adres;

        public Komornik()
        {
            Nazwa1 = string.Empty;
            Nazwa2 = string.Empty;
            Nazwa3 = string.Empty;
            StronaWWW = string.Empty;
            GodzinyOtwarciaKancelarii = string.Empty;
            Podpis = string.Empty;
            RachunkiBankowe = new List<RachunekBankowy>();
            // base.Adres is left at its default, so both address views start out null.
            _adres = null;
        }
    }
}
