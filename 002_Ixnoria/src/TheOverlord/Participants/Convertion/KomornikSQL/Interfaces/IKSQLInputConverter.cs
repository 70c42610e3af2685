/*
 * Declares an internal converter that maps KSQL DAL models to participant containers through
 * same-named Convert overloads.
 */
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL.Interfaces
{
	using DAL = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
    internal interface IKSQLInputConverter
    {
        KSQLBank [] Convert( IEnumerable<DAL.Bank> dalBanki );
        KSQLDluznik [] Convert( IEnumerable<DAL.Dluznik> dalDluznicy );
        KSQLWierzyciel [] Convert( IEnumerable<DAL.Wierzyciel> dalWierzyciele );
        KSQLKancelaria Convert( DAL.Kancelaria kancelaria );
        /// <summary>
        /// The two Uczestnik overloads differ by arity: two arguments return
        /// KSQLOrganDoKtoregoPrzekazujemySprawe, while adding poprzedniaSygnatura returns
        /// KSQLOrganOdKtoregoPrzekazanoSprawe.
        /// </summary>
        KSQLOrganDoKtoregoPrzekazujemySprawe Convert( DAL.Uczestnik organ, int? typOrganu );
        KSQLOrganOdKtoregoPrzekazanoSprawe Convert( DAL.Uczestnik organ, int? typOrganu, string poprzedniaSygnatura );
    }
}
