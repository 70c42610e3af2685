/*
 * Converts Pismo rows into KSQLPismo models, producing one output per distinct content record. One
 * letter can therefore become several results. Conversion runs only through the multi-item path.
 * For each letter, the fields shared by all its outputs are filled in once: identifiers, action
 * data, converted envelopes and template. Each content record then gets its own cloned copy with
 * its Tresc set.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint.Data.KomornikSQL;
using Ixnoria.Utils.ExtensionMethods;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.Convertion.KomornikSQL
{
    internal class KSQLPismoConverter : ConverterBase<Pismo, KSQLPismo>, IConverter<Pismo, KSQLPismo>
    {
        private readonly IConverter<Zwrotka, KSQLKopertaZwrotka> _kzConverter;

        public KSQLPismoConverter(IConverter<Zwrotka, KSQLKopertaZwrotka> kzConverter)
        {
            _kzConverter = kzConverter;
        }

        /// <summary>
        /// Single-item conversion always throws, because one Pismo can yield several results.
        /// Callers must use the collection path.
        /// </summary>
        protected override KSQLPismo ConvertINTERNAL(Pismo dbModel)
        {
            throw new InvalidOperationException(nameof(ConvertINTERNAL));
        }

        /// <summary>
        /// Null rows are skipped. The results of each letter are flattened into one array, in input
        /// order.
        /// </summary>
        protected override KSQLPismo[] ConvertMULTIPLE(IEnumerable<Pismo> dbModels)
        {
            var retVal = dbModels
            .Where(x => x is not null)
            .SelectMany(ConvertAndSplit)
            .ToArray();

            return retVal;
        }

        private KSQLPismo[] ConvertAndSplit(Pismo dbModel)
        {
            IEnumerable<PismoTresc> pisma = dbModel.PismoTresc ?? Array.Empty<PismoTresc>();
            // The content records are deduplicated by ID and nulls are removed. The result is then
            // materialized, so the Count and Select below work on a fixed array.
            pisma = pisma.DistinctByID(x => x.ID).Where(x => x is not null).ToArray();

            // The envelopes of all addressees are merged and grouped by ID, keeping the first of
            // each group. This way an envelope reached through two addressees is converted only
            // once.
            var zwrotki = dbModel.AdresatPisma
                .SelectMany(x => x.Zwrotka)
                .ToLookup(x => x.ID, x => x)
                .Select(x => x.First());

            var kzs = _kzConverter.Convert(zwrotki);

            // The template is mapped only when one is present. Otherwise SzablonPisma stays null.
            SzablonPisma szp = dbModel.SzablonPisma;
            KSQLSzablonPisma szablonPisma = null;

            if (szp is not null)
            {
                szablonPisma = new KSQLSzablonPisma()
                {
                    Ident = szp.Ident,
                    TytulPisma = szp.TytulPisma,
                    SkroconyTytulPisma = szp.SkroconyTytulPisma,
                    TytulPismaNaZwrotce = szp.TytulPismaNaZwrotce,
                    KodPisma = szp.KodPisma,
                };
            }

            // This object acts as a shared template. Tresc is left at default here and is filled
            // in per content record on the clones made in ConvertPismo.
            var retVal = new KSQLPismo
                    {
                        Ident = dbModel.ID,
                        IdCzynnosci = dbModel.IdCzynnosciNavigation?.ID,
                        Tresc = default,
                        KopertyZwrotki = kzs,
                        DataUtworzenia = dbModel.IdCzynnosciNavigation?.Data,
                        NazwaCzynnosci = dbModel.IdCzynnosciNavigation?.NazwaCzynnosci,
                        SzablonPisma = szablonPisma
                    };

            // A letter with no content records still yields one result, with a null Tresc. For
            // example, three distinct records yield three results that share Ident and envelopes
            // but differ in Tresc.
            return pisma.Count() == 0
                ? ConvertPismo(retVal, null).TurnIntoArray()
                : pisma.Select(x => ConvertPismo(retVal, x)).ToArray();
        }

        /// <summary>
        /// Tresc is set on the result of MakeClone rather than on the shared object passed in.
        /// </summary>
        private KSQLPismo ConvertPismo(KSQLPismo pismoWithoutTresc, PismoTresc tresc)
        {
            try
            {
                var tr = tresc?.CompPsm;

                var retVal = pismoWithoutTresc.MakeClone();
                retVal.Tresc = tr;

                return retVal;
            }
            catch (Exception ex)
            {
                // Any failure is rethrown with the content record's ID added to the message and
                // the original exception kept as the inner one.
                throw new Exception("Error: com.microsoft.aad.msal4j." + tresc?.ID.ToString(), ex);
            }
        }
    }
}
