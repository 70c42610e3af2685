/*
 * Holds the amounts, VAT totals and lists of one IKosztEgzekucyjny record as settable virtual
 * properties, and computes nothing except the Exists flag. Code that fills an instance must also
 * keep its values consistent, because no setter checks or derives any other member. Readers that
 * hold only the interface get the List members as read-only views made by AsReadOnly. These views
 * are wrappers around the same lists, so later changes to a list show through them. Exists is left
 * out of Newtonsoft JSON output.
 */
using AutoMapper.Configuration.Annotations;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ignore = AutoMapper.Configuration.Annotations.IgnoreAttribute;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace Ixnoria.Common.Shared.DataContainers
{
    /// <summary>
    /// Every member is virtual, so a derived type can override any getter or setter.
    /// </summary>
    public class KosztEgzekucyjny : IKosztEgzekucyjny
    {
        public virtual string Art { get; set; }
        public virtual string Nazwa_Plain { get; set; }
        public virtual string Nazwa_Rtf { get; set; }
        public virtual EDBValue DBValueType { get; set; }
        public virtual EUstawa DomyslnaUstawaKwoty { get; set; }
        public virtual EUstawa UstawaSprawy { get; set; }
        public virtual EWgOe TypKwoty { get; set; }
        public virtual int IloscWplacajacych { get; set; }
        public virtual int OrderIndex { get; set; }

        #region Kwoty

        /// <summary>
        /// Each amount comes as a base, _NoVat and _WithVat value, stored separately. Setting one
        /// leaves the others unchanged, and nothing checks that _NoVat plus VAT equals _WithVat.
        /// </summary>
        public virtual decimal KwotaN { get; set; }
        public virtual decimal KwotaN_NoVat { get; set; }
        public virtual decimal KwotaN_WithVat { get; set; }

        public virtual decimal KwotaS_Dluznik { get; set; }
        public virtual decimal KwotaS_Dluznik_NoVat { get; set; }
        public virtual decimal KwotaS_Dluznik_WithVat { get; set; }

        /// <summary>
        /// The _IncludingKwotyStornowane values are independent fields, not computed from the plain
        /// ones. Changing KwotaS_Dluznik does not update this group.
        /// </summary>
        public virtual decimal KwotaS_Dluznik_IncludingKwotyStornowane { get; set; }
        public virtual decimal KwotaS_Dluznik_NoVat_IncludingKwotyStornowane { get; set; }
        public virtual decimal KwotaS_Dluznik_WithVat_IncludingKwotyStornowane { get; set; }

        public virtual decimal KwotaS_Wierzyciel { get; set; }
        public virtual decimal KwotaS_Wierzyciel_NoVat { get; set; }
        public virtual decimal KwotaS_Wierzyciel_WithVat { get; set; }

        public virtual decimal KwotaS_Wierzyciel_IncludingKwotyStornowane { get; set; }
        public virtual decimal KwotaS_Wierzyciel_NoVat_IncludingKwotyStornowane { get; set; }
        public virtual decimal KwotaS_Wierzyciel_WithVat_IncludingKwotyStornowane { get; set; }

        public virtual decimal KwotaS_Sad { get; set; }
        public virtual decimal KwotaS_Sad_NoVat { get; set; }
        public virtual decimal KwotaS_Sad_WithVat { get; set; }

        public virtual decimal KwotaS_Sad_IncludingKwotyStornowane { get; set; }
        public virtual decimal KwotaS_Sad_NoVat_IncludingKwotyStornowane { get; set; }
        public virtual decimal KwotaS_Sad_WithVat_IncludingKwotyStornowane { get; set; }

        /// <summary>
        /// KwotaS_Suma is stored, not summed here from the Dluznik, Wierzyciel and Sad amounts.
        /// Exists reads it directly, so it must be set for Exists to see it.
        /// </summary>
        public virtual decimal KwotaS_Suma { get; set; }
        public virtual decimal KwotaS_Suma_NoVat { get; set; }
        public virtual decimal KwotaS_Suma_WithVat { get; set; }

        public virtual decimal KwotaS_Suma_IncludingKwotyStornowane { get; set; }
        public virtual decimal KwotaS_Suma_NoVat_IncludingKwotyStornowane { get; set; }
        public virtual decimal KwotaS_Suma_WithVat_IncludingKwotyStornowane { get; set; }

        public virtual decimal KwotaSPK_NoVat { get; set; }

        public virtual decimal KwotaPZ { get; set; }
        public virtual decimal KwotaPZ_NoVat { get; set; }
        public virtual decimal KwotaPZ_WithVat { get; set; }

        public virtual decimal KwotaPZ_IncludingKwotyStornowane { get; set; }
        public virtual decimal KwotaPZ_NoVat_IncludingKwotyStornowane { get; set; }
        public virtual decimal KwotaPZ_WithVat_IncludingKwotyStornowane { get; set; }

        #endregion

        #region Sumy Vatow

        /// <summary>
        /// The VAT totals are also plain stored values. They are not derived from the differences
        /// between the _WithVat and _NoVat amounts.
        /// </summary>
        public virtual decimal VatN { get; set; }

        public virtual decimal VatPZ { get; set; }

        public virtual decimal VatS_Dluznik { get; set; }
        public virtual decimal VatS_Wierzyciel { get; set; }
        public virtual decimal VatS_Sad { get; set; }
        public virtual decimal VatS_Suma { get; set; }

        public virtual decimal VatPZ_IncludingKwotyStornowane { get; set; }
        public virtual decimal VatS_Dluznik_IncludingKwotyStornowane { get; set; }
        public virtual decimal VatS_Wierzyciel_IncludingKwotyStornowane { get; set; }
        public virtual decimal VatS_Sad_IncludingKwotyStornowane { get; set; }
        public virtual decimal VatS_Suma_IncludingKwotyStornowane { get; set; }

        #endregion

        /// <summary>
        /// None of the lists has an initializer, so each one stays null until it is assigned.
        /// </summary>
        public virtual List<KspRecord_SingleKosztEgzekucyjny> Splaty { get; set; }
        public virtual List<ESposobEgzekucji> SposobyEgzekucji { get; set; }
        public virtual List<ESposobEgzekucji> SposobyEgzekucji_IncludingKwotyStornowane { get; set; }
        public virtual List<EUstawa> Ustawy { get; set; }
        public virtual List<int> Artykuly { get; set; }
        public virtual List<int> IdPrzepis { get; set; }
        public virtual List<SingleSposobEgzekucjiDluznik> SingleSposobEgzekucjiDluznik { get; set; }
        /// <summary>
        /// AsReadOnly is called on the backing list each time the interface property is read. If
        /// that list is still null, the read throws NullReferenceException.
        /// </summary>
        IReadOnlyList<IKspRecord_SingleKosztEgzekucyjny> IKosztEgzekucyjny.Splaty => Splaty.AsReadOnly();
        IReadOnlyList<ESposobEgzekucji> IKosztEgzekucyjny.SposobyEgzekucji => SposobyEgzekucji.AsReadOnly();
        IReadOnlyList<ESposobEgzekucji> IKosztEgzekucyjny.SposobyEgzekucji_IncludingKwotyStornowane => SposobyEgzekucji_IncludingKwotyStornowane.AsReadOnly();
        IReadOnlyList<EUstawa> IKosztEgzekucyjny.Ustawy => Ustawy.AsReadOnly();
        IReadOnlyList<int> IKosztEgzekucyjny.Artykuly => Artykuly.AsReadOnly();
        IReadOnlyList<int> IKosztEgzekucyjny.IdPrzepis => IdPrzepis.AsReadOnly();
        IReadOnlyList<ISingleSposobEgzekucjiDluznik> IKosztEgzekucyjny.SingleSposobEgzekucjiDluznik => SingleSposobEgzekucjiDluznik.AsReadOnly();
        /// <summary>
        /// Nullable, so null stands for no EKogoObciazyc value having been set.
        /// </summary>
        public virtual EKogoObciazyc? KogoObciazyc { get; set; }

        /// <summary>
        /// Exists is true only when KwotaN or KwotaS_Suma is strictly positive. For example, KwotaN
        /// = 0 with KwotaS_Suma = 12.50 gives true, while both at 0 or both at -5 give false.
        /// JsonIgnore keeps this computed value out of serialized JSON.
        /// </summary>
        [JsonIgnore]
        public virtual bool Exists => this.KwotaN > 0.00m || this.KwotaS_Suma > 0.00m;
    }
}
