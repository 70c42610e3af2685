/*
 * Exposes a settable, nullable IdSprawy, so an implementing object may hold no Sprawa id.
 */
namespace Ixnoria.TheOverlord.DAL.Common.Interfaces
{
    public interface ISprawaLinkable
    {
        public int? IdSprawy { get; set; }
    }
}
