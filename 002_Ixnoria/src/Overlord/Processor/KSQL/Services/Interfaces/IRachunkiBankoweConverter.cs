/*
 * Combines each KontoBankowe and Uczestnik pair with a RachunekBankowy and a Bank drawn from
 * allBanki, yielding tuples of all four.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Uczestnik = Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities.Uczestnik;

using System.Collections.Generic;

namespace Ixnoria.Overlord.Processor.KSQL.Services.Interfaces
{
    internal interface IRachunkiBankoweConverter
    {
        IEnumerable<(RachunekBankowy rachunek, KontoBankowe konto, Uczestnik uczestnik, Bank bank)>
            ConvertRachunkiBankowe
            (
                IEnumerable<Bank> allBanki,
                IEnumerable<(KontoBankowe, Uczestnik)> konta
            );
    }
}
