/*
 * Declares finding an ETypBanku for the string passed as nrRozliczeniowyRachunkuBankowego among
 * the supplied KKBank entries.
 */
using System.Collections.Generic;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces
{
    interface IKKTypBankuProcessor
    {
        ETypBanku FindTypBanku(string nrRozliczeniowyRachunkuBankowego, IEnumerable<KKBank> banki);
    }
}
