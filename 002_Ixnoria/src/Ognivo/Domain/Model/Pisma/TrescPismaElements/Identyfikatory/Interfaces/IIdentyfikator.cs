/*
 * Read-only pair of Nazwa and Oznaczenie strings; there are getters only, so each implementation
 * decides how the values get set.
 */
namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Identyfikatory.Interfaces {
    public interface IIdentyfikator {
        /// <summary>
        /// dowolny
        /// </summary>
        string Nazwa { 
            get; 
        }
        /// <summary>
        /// wartość identyfiaktora
        /// </summary>
        string Oznaczenie { 
            get; 
        }
    }
}
