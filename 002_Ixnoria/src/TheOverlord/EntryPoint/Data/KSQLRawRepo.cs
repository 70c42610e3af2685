/*
 * Typed view of RawRepo.Sprawa; the getter returns null for non-Sprawa objects.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;


namespace Ixnoria.TheOverlord.EntryPoint.Data;

public class KSQLRawRepo : RawRepo
{
    public new Sprawa Sprawa
    {
        get => base.Sprawa as Sprawa;
        set => base.Sprawa = value;
    }
}
