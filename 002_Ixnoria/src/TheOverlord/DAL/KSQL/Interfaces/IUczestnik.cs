/*
 * Internal contract for types that expose a read-write IdUczestnikaNavigation of type
 * KSQLModels.Uczestnik.
 */
namespace Ixnoria.TheOverlord.DAL.KSQL.Interfaces
{
    internal interface IUczestnik
    {
        KSQLModels.Uczestnik IdUczestnikaNavigation { get; set; }
    }
}
