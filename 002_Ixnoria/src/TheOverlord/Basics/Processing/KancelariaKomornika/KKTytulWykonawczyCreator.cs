/*
 * Builds one enforcement-title record from a converted title and the case's claims. Scalar fields
 * are copied, and nullable flags become bools where only a stored true counts. The title type is
 * converted through the injected processor. The claims are reduced to the IDs of those linked to
 * this title.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KancelariaKomornika;
using Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika
{
    internal class KKTytulWykonawczyCreator : IKKTytulWykonawczyCreator
    {
        readonly IKKTypTytuluWykonawczegoProcessor _typTytuluWykonawczegoProcessor;

        public KKTytulWykonawczyCreator(IKKTypTytuluWykonawczegoProcessor typTytuluWykonawczegoProcessor)
        {
            _typTytuluWykonawczegoProcessor = typTytuluWykonawczegoProcessor;
        }

        public TytulWykonawczy CreateTytul(KKTytul? tytul, IEnumerable<KKRoszczenie> roszczenia)
        {
            // A null title gives null, and KKTytulyWykonawczeDataCreator drops such results from
            // its list.
            if (tytul == null) return null;

            // IdNakazEpu is parsed as an int, and any unparsable text, including null, leaves
            // EsadIdTytulu null. For example, "123" gives 123 and "12a" gives null.
            var esadIdTytulu = int.TryParse(tytul.IdNakazEpu, out var id) ? id as int? : null;

            // IsTytulUchylony, Referendarz and TylkoWaluta are true only when stored as true, so
            // null reads as false. IsWykonany always starts false. A null claims collection leaves
            // Roszczenia null rather than empty.
            var tytulWykonawczy = new TytulWykonawczy()
            {                
                DataKlauzuli = tytul.DataKlauzuli,
                DataWyroku = tytul.DataWyroku,
                DataWniosku = tytul.DataRozszerzenia,
                EsadIdTytulu = esadIdTytulu,
                ID = tytul.IdTytulu,
                IsTytulGlowny = tytul.IsTytulGlowny,
                IsTytulUchylony = tytul.IsTytulUchylony == true,
                KodKlauzuli = tytul.KodKlauzuli,
                NazwaSadu = tytul.NazwaSadu,
                Roszczenia = roszczenia == null ? null : GetRoszczenia(tytul.IdTytulu, roszczenia),
                StatusZwrotuTytulu = null,
                SygnaturaAkt = tytul.SygnaturaAkt,
                SygnaturaKlauzuli = tytul.SygnaturaKlauzuli,                
                TypTytulu = GetTypTytulu(tytul.TypTytulu),
                Referendarz = tytul.Referendarz == true, 
                PrzeliczanieWalutWgNBP = default,
                IsWykonany = false,
                TylkoWalutaObca = tytul.TylkoWaluta == true
            };

            return tytulWykonawczy;
        }

        private ETypTytuluWykonawczego GetTypTytulu(int? typTytulu)
        {
            var valueFromDb = _typTytuluWykonawczegoProcessor.Convert(typTytulu);

            return valueFromDb;
        }

        /// <summary>
        /// Keeps only non-null claims whose IdTytuluWykonawczego equals this title's ID. For
        /// example, claims 5 (title 1) and 6 (title 2) give [5] for title 1. The list can be empty
        /// but is never null.
        /// </summary>
        private List<int> GetRoszczenia(int idTytulu, IEnumerable<KKRoszczenie> roszczenia)
        {
            var roszczeniaList = roszczenia.Where(x => x!= null && x.IdTytuluWykonawczego == idTytulu).
                Select(x => x.IDRoszczenia).ToList();

            return roszczeniaList;
        }
    }
}
