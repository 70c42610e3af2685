/*
 * Copies database Kwota rows, with their interest data, into KSQLKwota and KSQLOdsetki containers
 * field by field. The single Kwota overload fills its Odsetki property through one of the Odsetki
 * overloads, so a missing interest record comes through as null. Collection overloads convert each
 * element and drop the null results, and a null collection gives null rather than an empty array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.MoneyFlow.Conversion.KomornikSQL
{
    internal class KSQLKwotaConverter : IKSQLKwotaConverter
    {
        #region Methods

        public KSQLKwota Convert(Kwota dbModel)
        {
            // A null row maps to null, which the collection overloads then filter out.
            if (dbModel is null)
                return null;

            return new KSQLKwota
            {
                Id = dbModel.ID,
                Wartosc = dbModel.Wartosc,
                TypKwoty = dbModel.TypKwoty,
                DataWymagalnosciKwoty = dbModel.DataWymagalnosciKwoty,
                Waluta = dbModel.Waluta,
                IdTytulu = dbModel.IdTytulu,
                Odsetki = Convert(dbModel.Odsetki),
            };
        }

        public KSQLKwota[] Convert(IEnumerable<Kwota> dbModels)
        {
            if (dbModels is null)
                return null;

            // Nulls are removed after conversion, so an input of three rows with one null yields a
            // two-element array, built at once by ToArray.
            return dbModels.Select(x => Convert(x)).Where(x => x != null).ToArray();
        }

        public KSQLOdsetki Convert(Odsetki dbModel)
        {
            if (dbModel is null)
                return null;

            return new KSQLOdsetki
            {
                Id = dbModel.ID,
                IdKwoty = dbModel.IdKwoty,
                TypOdsetek = dbModel.TypOdsetek,
                StopaProcentowa = dbModel.StopaProcentowa,
                DataPoczatkowa = dbModel.DataPoczatkowa,
                DataKoncowa = dbModel.DataKoncowa,
                Kwotowe = dbModel.Kwotowe,
                Lombardowe = dbModel.Lombardowe,
                Prowizja = dbModel.Prowizja,
                Maksymalne = dbModel.Maksymalne,
                MaksymalneZaOpoznienie = dbModel.MaksymalneZaOpoznienie,
            };
        }

        public KSQLOdsetki[] Convert(IEnumerable<Odsetki> dbModels)
        {
            if (dbModels is null)
                return null;

            return dbModels.Select(x => Convert(x)).Where(x => x != null).ToArray();
        }
        #endregion
    }
}
