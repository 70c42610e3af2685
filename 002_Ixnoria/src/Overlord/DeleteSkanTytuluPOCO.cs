/*
 * Names one scan to delete from one title. Values are fixed at construction, though the virtual
 * getters can be overridden.
 */
using Ixnoria.Overlord.Abstractions.Identifiers;

namespace Ixnoria.Overlord
{
    public class DeleteSkanTytuluPOCO : IDeleteSkanTytuluPOCO
    {
        public DeleteSkanTytuluPOCO(SkanID idSkanu, int idTytulu)
        {
            IdSkanu = idSkanu;
            IdTytulu = idTytulu;
        }

        public virtual SkanID IdSkanu { get; }
        public virtual int IdTytulu { get; }
    }
}
