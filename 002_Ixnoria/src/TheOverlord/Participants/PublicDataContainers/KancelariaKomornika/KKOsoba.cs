/*
 * Holds the data of one person or entity: names, identifiers, contact details, dates, two
 * addresses and a sequence of KKRachunek. It also turns its raw nullable fields into enum values.
 * Copies go through MakeClone, which replaces the nested addresses and accounts in the copy with
 * their own MakeClone results.
 */
using System;
using Ixnoria.Common.Shared.Abstractions.Enums;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika
{
    public class KKOsoba : Ixnoria.Common.Shared.Abstractions.ICloneable<KKOsoba>, ICloneable
    {
        public enum EGdzieKorespondencja { AdresStaly = 0, AdresTymczasowy = 1, AdresDzialalnosciGospodarczej = 2 }

        public int IdOsoby { get; set; }
        public string Nazwa1 { get; set; }
        public string Nazwa2 { get; set; }
        public bool? IsOsobaFizyczna { get; set; }
        public string NIP { get; set; }
        public string PESEL { get; set; }
        public string REGON { get; set; }

        public int? RodzajDokumentu { get; set; }

        public string NumerDokumentu { get; set; }
        public string NumerTelefonuStacjonarnego { get; set; }
        public string NumerTelefonuKomorkowego { get; set; }
        public string Email { get; set; }
        public DateTime? DataUrodzenia { get; set; }
        public DateTime? DataZgonu { get; set; }
        public string USCKtoryWydalAktZgonu { get; set; }
        public DateTime? DataAktuZgonu { get; set; }
        public KKAdres AdresGlowny { get; set; }
        public KKAdres AdresDodatkowy { get; set; }
        public bool? KorespondencjaAdresStaly { get; set; }
        public IEnumerable<KKRachunek> RachunkiBankowe { get; set; }
        public string WaszZnakOs { get; set; }

        public EGdzieKorespondencja GetGdzieKorespondencja()
        {
            // Only an explicit false maps to AdresTymczasowy; true and null both give AdresStaly,
            // and AdresDzialalnosciGospodarczej is never returned here.
            return KorespondencjaAdresStaly == false ? EGdzieKorespondencja.AdresTymczasowy : EGdzieKorespondencja.AdresStaly;
        }

        /// <summary>
        /// Maps the stored integer code to ERodzajDokumentu. Null and any value outside 0 to 5 fall
        /// through to BRAK, so for example 7 yields BRAK and 3 yields PrawoJazdy.
        /// </summary>
        public ERodzajDokumentu GetRodzajDokumentu()
        {
            return RodzajDokumentu switch
            {
                0 => ERodzajDokumentu.DowodOsobisty,
                1 => ERodzajDokumentu.Paszport,
                2 => ERodzajDokumentu.Legitymacja,
                3 => ERodzajDokumentu.PrawoJazdy,
                4 => ERodzajDokumentu.Inny,
                5 => ERodzajDokumentu.KRS,
                _ => ERodzajDokumentu.BRAK,
            };
        }

        public object Clone()
        {
            return MakeClone();
        }

        public KKOsoba MakeClone()
        {
            // MemberwiseClone copies every field as it is, which is enough for value types and
            // immutable strings. The reference-typed members are replaced below.
            KKOsoba clone = (KKOsoba)MemberwiseClone();

            clone.AdresGlowny = AdresGlowny?.MakeClone();
            clone.AdresDodatkowy = AdresDodatkowy?.MakeClone();
            // There is no ToList here, so the clone holds a deferred query. Each enumeration
            // re-reads the source's sequence and calls MakeClone again, giving new account objects
            // every time.
            clone.RachunkiBankowe = RachunkiBankowe?.Select(x => x.MakeClone());

            return clone;
        }
    }
}
