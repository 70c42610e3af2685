/*
 * Carries optional case details used as input for a KMO info request. The case signature is kept
 * in a private field that is reachable only through ApplySygnaturaKMO and GetSygnaturaKMO. The
 * generic subclass adds a fixed owner object.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;

namespace Ixnoria.Common.Shared.DataContainers
{
    public class KmoInfoInput
    {
        public KmoInfoInput()
        {
            _sygnaturaKMO = null;
        }

        public string? ImieNazwiskoDluznika { get; set; }
        public string? SygnaturaAkt { get; set; }
        public string? KodKlauzuli { get; set; }
        public string? Wierzyciel { get; set; }
        public bool? IsPostepowanieCzynne { get; set; }

        public decimal? WysokoscSwiadczenPZ { get; set; }

        public string[]? ZrodlaWplatCzynneSprawy { get; set; }

        /// <summary>
        /// The value stays null until ApplySygnaturaKMO is called, and a later call replaces it.
        /// </summary>
        private SygnaturaSprawy? _sygnaturaKMO = default;
        public void ApplySygnaturaKMO(SygnaturaSprawy sygnatura) => _sygnaturaKMO = sygnatura;
        public SygnaturaSprawy? GetSygnaturaKMO() => _sygnaturaKMO;
    }

    /// <summary>
    /// The owner is set once in the constructor and never changes.
    /// </summary>
    public class KmoInfoInput<TOwner> : KmoInfoInput
    {
        private readonly TOwner _owner;

        public KmoInfoInput(TOwner owner) : base() 
        {
            _owner = owner;
        }

        public TOwner Owner => _owner;
    }
}
