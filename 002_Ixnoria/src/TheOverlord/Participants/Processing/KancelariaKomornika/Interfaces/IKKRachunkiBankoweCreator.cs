/*
 * Declares building RachunekBankowy objects from KKRachunek input, either one account or a List
 * from a sequence.
 */
using System.Collections.Generic;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces
{
    interface IKKRachunkiBankoweCreator
    {
        /// <summary>
        /// Both overloads take the same includeEzajecia and isLocalDbActive flags, so single and
        /// batch calls can be given matching settings.
        /// </summary>
        RachunekBankowy CreateRachunekBankowy(KKRachunek rachunek, IEnumerable<KKBank> banki, bool includeEzajecia, bool isLocalDbActive);

        List<RachunekBankowy> CreateRachunkiBankowe(IEnumerable<KKRachunek> rachunki, IEnumerable<KKBank> banki, bool includeEzajecia, bool isLocalDbActive);
    }
}
