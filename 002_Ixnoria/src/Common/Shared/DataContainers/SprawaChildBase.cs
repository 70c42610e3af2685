/*
 * Base for objects attached to a case. Setting Sprawa stores the reference and copies the case's
 * ID into IdSprawy.
 */
using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Newtonsoft.Json;

namespace Ixnoria.Common.Shared.DataContainers;

public abstract class SprawaChildBase : IConcreteSprawaChild
{
    /// <summary>
    /// -1 means no case id has been taken yet.
    /// </summary>
    public virtual int IdSprawy { get; set; } = -1;

    [JsonIgnore] IOverlordSprawa? ISprawaChild.Sprawa => Sprawa;

    [JsonIgnore]
    private IOverlordSprawa? _sprawa = null;

    [JsonIgnore]
    public virtual IOverlordSprawa? Sprawa
    {
        get => _sprawa;
        set
        {
            _sprawa = value;
            // A null case, or an ID of zero or less, leaves IdSprawy as it was. Clearing Sprawa
            // keeps the last id.
            if (value?.ID > 0)
                IdSprawy = value.ID;
        }
    }
}
