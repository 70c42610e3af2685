/*
 * Serializable pairing of a person's numeric ID with a single combined name string.
 */
using System;

namespace Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;

[Serializable]
public class KKOsoba
{
    public string NazwaRazem { get; set; }
    public int ID_osoby { get; set; }
}
