/*
 * Holds one Roszczenie record: its identifiers, date, amounts, interest values and nullable
 * classification enums. The record can be built empty or with every value at once. The static
 * method works on its own, without an instance. It picks the ERodzajOprocentowania that applies
 * once the ERodzajRoszczenia is known.
 */
using System;

using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;

namespace Ixnoria.Common.Shared.DataContainers
{
    public class RoszczenieWithOdsetki : IRoszczenieWithOdsetki
    {
        public RoszczenieWithOdsetki()
        {
        }

        /// <summary>
        /// Copies each argument into the property of the same name, with no checks; nullable
        /// arguments stay null.
        /// </summary>
        public RoszczenieWithOdsetki(
            int iD_roszczenia,
            int? id_tytul_wyk,
            DateTime? data_roszczenia,
            double kwota,
            double oproc_razy,
            decimal odsetkiRoszczenia,
            decimal? odsetkiRoszczeniaZaDzien,
            int? idRodzajOprocentowania,
            ERodzajOprocentowania? rodzaj_oprocentowania,
            ETypRoszczenia? typ_roszczenia,
            ERodzajRoszczenia? rodzajRoszczenia)
        {
            ID_roszczenia = iD_roszczenia;
            Id_tytul_wyk = id_tytul_wyk;
            Data_roszczenia = data_roszczenia;
            Kwota = kwota;
            Oproc_razy = oproc_razy;
            OdsetkiRoszczenia = odsetkiRoszczenia;
            OdsetkiRoszczeniaZaDzien = odsetkiRoszczeniaZaDzien;
            IdRodzajOprocentowania = idRodzajOprocentowania;
            Rodzaj_oprocentowania = rodzaj_oprocentowania;
            Typ_roszczenia = typ_roszczenia;
            RodzajRoszczenia = rodzajRoszczenia;
        }

        /// <summary>
        /// Starts at -1 when the parameterless constructor is used; the full constructor always
        /// overwrites it.
        /// </summary>
        public virtual int ID_roszczenia { get; set; } = -1;

        public virtual int? Id_tytul_wyk { get; set; }

        public virtual DateTime? Data_roszczenia { get; set; }

        public virtual double Kwota { get; set; }

        public virtual double Oproc_razy { get; set; }

        public virtual decimal OdsetkiRoszczenia { get; set; }

        public virtual decimal? OdsetkiRoszczeniaZaDzien { get; set; }

        public virtual int? IdRodzajOprocentowania { get; set; }

        public virtual ERodzajOprocentowania? Rodzaj_oprocentowania { get; set; }

        public virtual ETypRoszczenia? Typ_roszczenia { get; set; }

        public virtual ERodzajRoszczenia? RodzajRoszczenia { get; set; }

        /// <summary>
        /// The checks run in a fixed order. RoszczenieUWW or RoszczenieZUS always gives
        /// BrakOprocentowania, whatever the input. Otherwise, an input of OdsetkiNFAL turns into
        /// Indywidualne unless the kind is RoszczenieNFAL. Any other non-null input is returned as
        /// is, and a null input gives Indywidualne. For example, OdsetkiNFAL with RoszczenieNFAL
        /// returns OdsetkiNFAL, and null with RoszczenieNFAL returns Indywidualne.
        /// </summary>
        public static ERodzajOprocentowania ConvertRodzajOprocentowaniaBasedOnRodzajRoszczenia(ERodzajOprocentowania? input, ERodzajRoszczenia rodzajRoszczenia)
        {
            var result = rodzajRoszczenia == ERodzajRoszczenia.RoszczenieUWW || rodzajRoszczenia == ERodzajRoszczenia.RoszczenieZUS
                ? ERodzajOprocentowania.BrakOprocentowania
                : rodzajRoszczenia != ERodzajRoszczenia.RoszczenieNFAL && input == ERodzajOprocentowania.OdsetkiNFAL
                    ? ERodzajOprocentowania.Indywidualne
                    : input != null
                        ? input.Value
                        : ERodzajOprocentowania.Indywidualne;

            return result;
        }
    }
}
