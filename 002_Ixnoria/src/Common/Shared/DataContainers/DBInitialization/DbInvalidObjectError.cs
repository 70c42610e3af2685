/*
 * An immutable pair naming an entity and the invalid object reported for it, both fixed by the
 * constructor.
 */
namespace Ixnoria.Common.Shared.DataContainers.DBInitialization
{
    public class DbInvalidObjectError
    {
        public DbInvalidObjectError(string entity, string invalidObject)
        {
            this.Entity = entity;
            this.InvalidObject = invalidObject;
        }



        public string Entity { get; }

        public string InvalidObject { get; }
    }
}
