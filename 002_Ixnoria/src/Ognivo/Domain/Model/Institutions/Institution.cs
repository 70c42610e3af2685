/*
 * Immutable read-only models of a participating institution and its postal address, implementing
 * the Abstractions.Data interfaces. Each class takes its values through its constructor, stores
 * them in readonly fields and exposes them through get-only properties, so an instance does not
 * change after creation. OgnivoInstitution holds an OgnivoAdres and hands it out both as the
 * concrete type and, through an explicit interface member, as IOgnivoAdres.
 */
namespace Ixnoria.Ognivo.Domain.Model.Institutions
{
    /// <summary>
    /// Postal address; the constructor stores its four strings as given, with no checks for null or
    /// format.
    /// </summary>
    public class OgnivoAdres : Abstractions.Data.IOgnivoAdres
    {
        private readonly string _cityField;
        private readonly string _numberField;
        private readonly string _postalCodeField;
        private readonly string _streetField;

        public string City => _cityField;
        public string Number => _numberField;
        public string PostalCode => _postalCodeField;
        public string Street => _streetField;

        /// <param name="cityField">Miejscowość</param>
        /// <param name="numberField">Nr budynku lub lokalu</param>
        /// <param name="postalCodeField">Kod pocztowy</param>
        /// <param name="streetField">Ulica</param>
        public OgnivoAdres(string cityField, string numberField, string postalCodeField, string streetField)
        {
            _cityField = cityField;
            _numberField = numberField;
            _postalCodeField = postalCodeField;
            _streetField = streetField;
        }
    }

    /// <summary>
    /// Institution record combining its address, name, NIP, deputy details with their start date, a
    /// start date, an active-status flag and an eight-digit participant code.
    /// </summary>
    public class OgnivoInstitution : Abstractions.Data.IOgnivoInstitution
    {
        private readonly OgnivoAdres _addressField;
        private readonly DateTime? _dateFromField;
        private readonly DateTime? _deputyDateFromField;
        private readonly string? _deputyNameField;
        private readonly string? _deputyReferenceNoField;
        private readonly string _nIPField;
        private readonly string _nameField;
        /// <summary>
        /// Status flag taken as given from the caller; nothing here derives it from the dates.
        /// </summary>
        private readonly bool _statusCzyDziala;
        private readonly Common.Shared.DataContainers.EightDigitIdentifier _kodUczestnika_aka_NumerRozliczeniowy;

        /// <summary>
        /// Arguments are stored unchanged; the nullable dates and deputy values stay null when the
        /// caller passes null, and nothing is validated.
        /// </summary>
        public OgnivoInstitution(
            OgnivoAdres addressField,
            DateTime? dateFromField,
            DateTime? deputyDateFromField,
            string deputyNameField,
            string deputyReferenceNoField,
            string nIPField,
            string nameField,
            bool statusCzyDziala,
            Common.Shared.DataContainers.EightDigitIdentifier kodUczestnika_aka_NumerRozliczeniowy)
        {
            _addressField = addressField;
            _dateFromField = dateFromField;
            _deputyDateFromField = deputyDateFromField;
            _deputyNameField = deputyNameField;
            _deputyReferenceNoField = deputyReferenceNoField;
            _nIPField = nIPField;
            _nameField = nameField;
            _statusCzyDziala = statusCzyDziala;
            _kodUczestnika_aka_NumerRozliczeniowy = kodUczestnika_aka_NumerRozliczeniowy;
        }

        /// <summary>
        /// Address, where first letter in name is upper-case
        /// </summary>
        public OgnivoAdres Address => _addressField;
        public DateTime? DateFrom => _dateFromField;
        public DateTime? DeputyDateFrom => _deputyDateFromField;
        public string? DeputyName => _deputyNameField;
        public string? DeputyReference => _deputyReferenceNoField;
        public string NIP => _nIPField;
        public string Name => _nameField;
        public Common.Shared.DataContainers.EightDigitIdentifier KodUczestnika_aka_NumerRozliczeniowy => _kodUczestnika_aka_NumerRozliczeniowy;
        public bool StatusCzyDziala => _statusCzyDziala;

        /// <summary>
        /// The explicit interface member returns the same OgnivoAdres instance, so callers holding
        /// an IOgnivoInstitution see the address as IOgnivoAdres.
        /// </summary>
        Abstractions.Data.IOgnivoAdres Abstractions.Data.IOgnivoInstitution.Address => Address;

        /// <summary>
        /// Produces the name followed by the participant code in parentheses, using the
        /// identifier's own string form: a name "Bank A" gives "Bank A (" plus that string plus
        /// ")".
        /// </summary>
        public override string ToString()
        {
            return $"{Name} ({KodUczestnika_aka_NumerRozliczeniowy})";
        }
    }
}
