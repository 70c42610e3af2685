namespace Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat.Interfaces {
    /// <summary>
    /// A participant or body, identified by its participant code.
    /// </summary>
    public interface IOrgan {
        /// <summary>
        /// Nr rozliczeniowy Ogniwa komornika
        /// </summary>
        string KodUczestnikaLubOrganu { 
            get; 
        }
    }
}
