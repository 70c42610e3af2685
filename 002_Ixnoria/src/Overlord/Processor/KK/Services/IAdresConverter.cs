/*
 * Builds an Adres data container either from a Komornik entity or from a KK Adresy row, taking
 * ERodzajAdresu and isAdresKorespondencji as inputs. Komornik is aliased to the KK domain entity.
 */
using AutoMapper;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Komornik = Ixnoria.Overlord.DAL.KK.Models.DomainEntities.Komornik;


namespace Ixnoria.Overlord.Processor.KK.Services
{
    internal interface IAdresConverter
    {
        Adres ConvertAdres
        (
            Komornik komornik,
            ERodzajAdresu rodzaj,
            bool isAdresKorespondencji
        );

        Adres ConvertAdres
        (
            Adresy kkAdres,
            ERodzajAdresu rodzaj,
            bool isAdresKorespondencji
        );
    }
}
