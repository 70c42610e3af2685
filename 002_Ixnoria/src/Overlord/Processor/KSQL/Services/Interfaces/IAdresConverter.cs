/*
 * Builds an Adres from a KSQL Kancelaria or Uczestnik with isAdresKorespondencji as input, and an
 * AdresInfo from a Uczestnik. Unlike the KK converter, it takes no ERodzajAdresu.
 */
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Uczestnik = Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities.Uczestnik;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Abstractions.InsertPrzelewZusCommand;

namespace Ixnoria.Overlord.Processor.KSQL.Services.Interfaces
{
    internal interface IAdresConverter
    {
        Adres ConvertAdres
        (
            Kancelaria kancelaria,
            bool isAdresKorespondencji
        );

        Adres ConvertAdres
        (
            Uczestnik uczestnik,
            bool isAdresKorespondencji
        );

        AdresInfo ConvertAdresInfo(Uczestnik uczestnik);
    }
}
