using Ixnoria.Overlord.Abstractions.Identifiers;

namespace Ixnoria.Overlord {
    /// <summary>
    /// Names the scan to remove and the title it is now attached to, which is enough to find the
    /// row without loading the file contents.
    /// </summary>
    public interface IDeleteSkanTytuluPOCO {
        /// <summary>
        /// Id skanu w bazie danych
        /// </summary>
        SkanID IdSkanu {
            get;
        }
        /// <summary>
        /// Id tytułu do którego obecnie skan jest przypisany w BD
        /// </summary>
        int IdTytulu {
            get;
        }
    }
}
