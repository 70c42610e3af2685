/*
 * Mutable record carrying one office's data under Polish field names, with int and string
 * properties only.
 */
namespace Ixnoria.WebServers.Models.InstitutionsServer
{
    /// <summary>
    /// Being a record, two instances are equal when every property matches; the string properties
    /// have no initializer, so they start as null despite their non-nullable type.
    /// </summary>
    public record ZusOfficeDto
    {
        public int Id { get; set; }
        public int NrZus { get; set; }
        public string Nazwa { get; set; }
        public string KodPocztowy { get; set; }
        public string Miejscowosc { get; set; }
        public string Ulica { get; set; }
        public string NumerBudynku { get; set; }
        public string Skrot { get; set; }
        public int OdeslanieDoOddzialuLubInspektoratu { get; set; }
        public string SkrotPedziszczak { get; set; }
        public int KodUrzedu { get; set; }
        public string Nip { get; set; }
        public string Regon { get; set; }
        public int OdeslanieDoOddzialu { get; set; }
        public int Kierunkowy { get; set; }
        public string Telefon { get; set; }
        public string NazwaWydzialu { get; set; }
        public string NumerRachunkuDoOdpowiedziZUS { get; set; }
    }
}
