/*
 * Declares creation of a Dluznik from a KSQLDluznik with a date, KSQLSadKomornikaData, all
 * KSQLBank entries and the local-database flag; here the date comes first.
 */
using System;
using System.Collections.Generic;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.InternalDataContainers;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces
{
    interface IKSQLDluznikCreator
    {
        Dluznik CreateDluznik(DateTime dateTime, KSQLDluznik ksqlDluznik, KSQLSadKomornikaData sadKomornikaFromLocalDb, IEnumerable<KSQLBank> allBanki, bool isLocalDbActive);
    }
}
