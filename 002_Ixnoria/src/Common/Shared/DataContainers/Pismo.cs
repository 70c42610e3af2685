/*
 * Letter record holding content bytes, an id, a short title and its return-receipt envelopes. The
 * explicit IPismoInfo member exposes that list as read-only interface items and is kept out of
 * JSON.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using System.Collections.Generic;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Newtonsoft.Json;

namespace Ixnoria.Common.Shared.DataContainers;

public class Pismo : Czynnosc, IPismo
{
    public Pismo() : base()
    {
    }

    public virtual byte[] Tresc { get; set; }

    public virtual int IdPisma { get; set; }

    public virtual string SkroconyTytulPisma { get; set; }

    public virtual List<KopertaZwrotka> KopertyZwrotki { get; set; }

    [JsonIgnore]
    IReadOnlyList<IKopertaZwrotka> IPismoInfo.KopertyZwrotki => KopertyZwrotki;
}
