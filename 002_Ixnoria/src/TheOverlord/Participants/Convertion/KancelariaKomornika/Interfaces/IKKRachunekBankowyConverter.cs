/*
 * Declares an internal converter from DAL Konta, aliased here as BankAccount, to KKRachunek
 * containers.
 */
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;
using DTO = Ixnoria.TheOverlord.Participants.PublicDataContainers;

using BankAccount = Ixnoria.TheOverlord.DAL.KK.KKModels.Konta;

using System;
using System.Collections.Generic;
 


namespace Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika.Interfaces
{
    internal interface IKKRachunekBankowyConverter
    {
        /// <summary>
        /// The sequence overload takes a nullable idSprawy that the single-account overload does
        /// not have.
        /// </summary>
        IEnumerable<KKRachunek> Convert( IEnumerable<BankAccount> accounts, int? idSprawy );
        KKRachunek Convert( BankAccount konto );
    }
}
