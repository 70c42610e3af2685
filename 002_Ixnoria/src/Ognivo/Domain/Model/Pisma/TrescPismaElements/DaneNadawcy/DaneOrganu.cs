/*
 * Abstract base shared by sender data types; only subclasses can construct it.
 */
namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.DaneNadawcy
{
    public abstract class DaneOrganu : Base.OgnivoEntity
    {
        protected DaneOrganu()
        {
        }
    }
}
