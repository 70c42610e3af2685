/*
 * Holds one cash-book entry's data and copies it through MemberwiseClone. The derived class adds
 * payment, VAT and cost-info fields for a single enforcement cost. Its clone also copies the
 * nested OeWgInfo object, so the copy does not share it with the source. Both Clone methods just
 * forward to MakeClone.
 */
using System;
using Newtonsoft.Json;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Converters;
using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;

namespace Ixnoria.Common.Shared.DataContainers
{
    public class KspRecord : ICloneable<KspRecord>, IKspRecord
    {
        public KspRecord()
        {
            IsPozycjaStornowana = false;
            IsRozksiegowanie = false;
            // KtoWplaca is nullable, so null here is distinct from every enum value, including the
            // enum's default.
            KtoWplaca = null;
        }

        public virtual int ID_ksiegi_pienieznej { get; set; }
        public virtual DateTime? DataKsiegowania { get; set; }
        public virtual DateTime? DataWplaty { get; set; }
        public virtual int NumerKsiegi { get; set; }
        public virtual int RokKsiegi { get; set; }
        public virtual decimal SumaPrzychodu { get; set; }
        public virtual EUstawa Ustawa { get; set; }
        public virtual string NazwaWplacajacego { get; set; }
        public virtual int Id_Uczestnika_Wplacajacego { get; set; }
        public virtual bool IsPozycjaStornowana { get; set; }
        public virtual bool IsRozksiegowanie { get; set; }
        public virtual ESposobEgzekucji SposobEgzekucji { get; set; }
        public virtual EKtoWplacaType TypWplacajacego { get; set; }
        public virtual EKtoWplacaKK? KtoWplaca { get; set; }
        public virtual bool CreatedDuringProcessing { get; set; }

        public KspRecord MakeClone()
        {
            // Shallow copy: each field is copied as-is, and any reference-typed value ends up
            // shared between the original and the clone.
            KspRecord clone = (KspRecord)this.MemberwiseClone();
            return clone;
        }

        public object Clone()
        {
            return MakeClone();
        }
    }

    public class KspRecord_SingleKosztEgzekucyjny : KspRecord, ICloneable<KspRecord_SingleKosztEgzekucyjny>, System.ICloneable, IKspRecord_SingleKosztEgzekucyjny
    {
        public KspRecord_SingleKosztEgzekucyjny()
        {
        }

        public virtual EDBValue AssociatedEDBValue { get; set; }
        /// <summary>
        /// Json.NET cannot create an interface instance on its own, so deserializing this property
        /// relies on the attached converter, which is given SingleKosztEgzekucyjnyInfo as its type
        /// argument.
        /// </summary>
        [JsonConverter(typeof(ConcreteTypeConverter<SingleKosztEgzekucyjnyInfo>))]
        public virtual ISingleKosztEgzekucyjnyInfo OeWgInfo { get; set; }
        public virtual decimal Splata { get; set; }
        public virtual decimal VatSplaty { get; set; }
        public virtual int IdPobranyKoszt { get; set; }
        public virtual bool AddedInMemory { get; set; }

        /// <summary>
        /// Derived from other fields, so it is left out of JSON. With Splata 100 and VatSplaty 23
        /// it gives 123 under EUstawa.UOKSIE and 100 under any other Ustawa.
        /// </summary>
        [JsonIgnore]
        public virtual decimal SplataRazem => Ustawa == EUstawa.UOKSIE ? Splata + VatSplaty : Splata;

        /// <summary>
        /// Hides rather than overrides the base method, so a call through a KspRecord reference
        /// runs the base shallow copy, and that copy shares OeWgInfo.
        /// </summary>
        public new KspRecord_SingleKosztEgzekucyjny MakeClone()
        {
            KspRecord_SingleKosztEgzekucyjny clone = (KspRecord_SingleKosztEgzekucyjny)this.MemberwiseClone();
            // Gives the clone its own OeWgInfo copy; a null value stays null.
            clone.OeWgInfo = OeWgInfo?.MakeClone();
            return clone;
        }

        /// <summary>
        /// The class re-lists System.ICloneable, so calls through that interface on this type reach
        /// this method and get the deeper copy.
        /// </summary>
        public new object Clone()
        {
            return MakeClone();
        }
    }
}
