/*
 * Exposes the Oznaczenie of a pismo as a read-only string.
 */
namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.OznaczeniePisma.Interfaces {
    public interface IOznaczeniePisma {
        string Oznaczenie { 
            get; 
        }
    }
}
