/*
 * Creates KosztEgzekucyjny objects from ustawa settings, an EWgOe kwota type, artykuly and przepis
 * ids, an order index, naming text and an EDBValue type. Create also takes three decimal amounts
 * and the associated KspRecord_SingleKosztEgzekucyjny values. CreateEmptyKoszt takes all the other
 * parameters in the same order but leaves out those four.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.EnforcementCosts.Processing.Interfaces
{
    internal interface IEnforcementChargesFactory
    {
        /// <summary>
        /// The three decimals sit side by side with the same type, so the compiler does not catch
        /// them swapped. The same holds for the adjacent artykul and nazwa strings and for the
        /// IEnumerable&lt;int&gt; artykuly and idPrzepis.
        /// </summary>
        KosztEgzekucyjny Create(EUstawa domyslnaUstawaKwoty,
                                                         IEnumerable<EUstawa> dodatkoweUstawyUzywajaceKwoty,
                                                         EUstawa currentUstawa,
                                                         EWgOe typKwoty,
                                                         IEnumerable<int> artykuly,
                                                         decimal kwotaN_NoVat,
                                                         decimal kwotaSPK_NoVat,
                                                         decimal kwotaN_WithVat,
                                                         int orderIndex,
                                                         IEnumerable<int> idPrzepis,
                                                         IEnumerable<KspRecord_SingleKosztEgzekucyjny> associatedKsiegaPienieznaValues,
                                                         string artykul,
                                                         string nazwa,
                                                         EDBValue dbValueType);

        KosztEgzekucyjny CreateEmptyKoszt(EUstawa domyslnaUstawaKwoty,
                                                               IEnumerable<EUstawa> dodatkoweUstawyUzywajaceKwoty,
                                                               EUstawa currentUstawa,
                                                               EWgOe typKwoty,
                                                               IEnumerable<int> artykuly,
                                                               int orderIndex,
                                                               IEnumerable<int> idPrzepis,
                                                               string artykul,
                                                               string nazwa,
                                                               EDBValue dbValueType);
    }
}
