/*
 * Declares no members of its own, so it carries exactly the data of UczestnikBasicData.
 */
using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;

using Newtonsoft.Json;







namespace Ixnoria.Common.Shared.DataContainers
{
    public class DluznikBasicData
        : UczestnikBasicData { }

}
