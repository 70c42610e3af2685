/*
 * Turns one KSQLTytul row into a TytulWykonawczy. It copies the dates, signatures and identifiers,
 * converts the title type through the injected processor, and attaches the IDs of the claims whose
 * IdTytuluWykonawczego equals the row's Ident. KSQLTytulyWykonawczeDataCreator calls it once per
 * row with a shared claim list, so the per-title filtering happens here.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KomornikSQL;
using Ixnoria.TheOverlord.Basics.Processing.KomornikSQL.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.DAL.KSQL.Conversion;

namespace Ixnoria.TheOverlord.Basics.Processing.KomornikSQL
{
    internal class KSQLTytulWykonawczyCreator : IKSQLTytulWykonawczyCreator
    {
        private readonly IKSQLTypTytuluWykonawczegoProcessor _typTytuluWykonawczegoProcessor;

        public KSQLTytulWykonawczyCreator(IKSQLTypTytuluWykonawczegoProcessor typTytuluProcessor)
        {
            _typTytuluWykonawczegoProcessor = typTytuluProcessor;
        }

        /// <summary>
        /// A null row gives null. A null claim list leaves Roszczenia null, while a list with no
        /// matching claims gives an empty list.
        /// </summary>
        public TytulWykonawczy? CreateTytul(KSQLTytul? tytul, IEnumerable<KSQLRoszczenie>? roszczenia)
        {
            if (tytul is null)
                return null;

            var roszczeniaList = roszczenia is not null ? GetRoszczenia(tytul.Ident, roszczenia) : null;
            var typTytulu = GetTypTytulu(tytul.TypTytulu);

            // IsTytulGlowny and StatusZwrotuTytulu are fixed values here. Integer flags become
            // true only for exactly 1, except IsTytulUchylony, which is true for any positive
            // value; for example, Uchylony 2 gives true but Wykonany 2 gives false.
            var result = new TytulWykonawczy()
            {
                DataKlauzuli = tytul.DataKlauzuli,
                DataWyroku = tytul.DataTytulu,
                DataWniosku = tytul.DataWniosku,
                EsadIdTytulu = tytul.EsadIdTytulu,
                ID = tytul.Ident,
                IsTytulGlowny = false,
                IsTytulUchylony = tytul.Uchylony is not null && tytul.Uchylony > 0,
                KodKlauzuli = tytul.KodKlauzuli,
                NazwaSadu = tytul.NazwaTytulu,
                Roszczenia = roszczeniaList,
                StatusZwrotuTytulu = null,
                SygnaturaAkt = tytul.SygnaturaTytulu,
                SygnaturaKlauzuli = tytul.SygnaturaKlauzuli,
                TypTytulu = typTytulu,
                Referendarz = tytul.Referendarz == 1,
                IsWykonany = tytul.Wykonany == 1,
                PrzeliczanieWalutWgNBP = tytul.PrzeliczanieWalut == 1,
                TylkoWalutaObca = tytul.TylkoWaluta == 1
            };

            return result;
        }

        private ETypTytuluWykonawczego GetTypTytulu(int? typTytulu)
        {
            var result = _typTytuluWykonawczegoProcessor.Convert(typTytulu);

            return result;
        }

        private List<int> GetRoszczenia(int ident, IEnumerable<KSQLRoszczenie> roszczenia)
        {
            // Null entries are skipped and duplicates are kept, so a claim listed twice for this
            // title yields its IdRoszczenia twice.
            var tytulRoszczenia = roszczenia?.Where(x => x is not null && x.IdTytuluWykonawczego == ident).ToArray() ?? Array.Empty<KSQLRoszczenie>();
            var result = tytulRoszczenia.Select(x => x.IdRoszczenia).ToList();

            return result;
        }
    }
}
