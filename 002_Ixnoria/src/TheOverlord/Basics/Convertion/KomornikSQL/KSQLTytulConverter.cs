/*
 * Copies a KomornikSQL title row into a KSQLTytul. Most fields keep their names and a few are
 * renamed.
 */
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KomornikSQL;
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

namespace Ixnoria.TheOverlord.Basics.Convertion.KomornikSQL
{
    internal class KSQLTytulConverter
        : ConverterBase<Tytul, KSQLTytul>
    {
        protected override KSQLTytul ConvertINTERNAL(Tytul tytul)
        {
            // ID becomes Ident, and the clause code comes from EsadKodKlauzuli. TypTytulu,
            // TylkoWaluta and PrzeliczanieWalut are copied unchanged, with no enum or currency
            // mapping.
            var kSQLTytul = new KSQLTytul
            {
                DataKlauzuli = tytul.DataKlauzuli,
                DataTytulu = tytul.DataTytulu,
                Ident = tytul.ID,
                DataWniosku = tytul.DataWniosku,
                EsadIdTytulu = tytul.EsadIdTytulu,
                KodKlauzuli = tytul.EsadKodKlauzuli,
                NazwaTytulu = tytul.NazwaTytulu,
                SygnaturaTytulu = tytul.SygnaturaTytulu,
                SygnaturaKlauzuli = tytul.SygnaturaKlauzuli,
                TypTytulu = tytul.TypTytulu,
                Uchylony = tytul.Uchylony,
                TylkoWaluta = tytul.TylkoWaluta,
                PrzeliczanieWalut = tytul.PrzeliczanieWalut,
                Referendarz = tytul.Referendarz,
                Wykonany = tytul.Wykonany
            };

            return kSQLTytul;
        }
    }
}
