/*
 * Typed view of RawRepo.Sprawa; the getter returns null for non-Sprawy objects.
 */
using Ixnoria.TheOverlord.DAL.KK.KKModels;


namespace Ixnoria.TheOverlord.EntryPoint.Data;

public class KKRawRepo : RawRepo
{
    public new Sprawy Sprawa
    {
        get => base.Sprawa as Sprawy;
        set => base.Sprawa = value;
    }
}
