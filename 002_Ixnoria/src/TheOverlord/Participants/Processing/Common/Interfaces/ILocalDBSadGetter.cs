/*
 * Declares one lookup that turns address parts and two flags into SadFromDBData; the caller
 * supplies isLocalDbActive itself.
 */
using Ixnoria.TheOverlord.Participants.InternalDataContainers;

namespace Ixnoria.TheOverlord.Participants.Processing.Common.Interfaces
{
    interface ILocalDBSadGetter
    {
        SadFromDBData GetSadRejonowyByAdresOsoba(string postalCode, string post, string city, string street, string number, bool z_kodem, bool isLocalDbActive);
    }
}
