/*
 * An IOrgan that additionally exposes a read-only KodUzytkownika string.
 */
namespace Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat.Interfaces {
    public interface INadawcaPisma : IOrgan {
        string KodUzytkownika { 
            get; 
        }
    }
}
