/*
 * Plain data record for one Sad entry, filled by SadParser from a semicolon-separated native
 * result.
 */
namespace LocalDbManager.Data
{
    public class Sad
    {
        public int ID { get; set; }
        public int Nr_sadu { get; set; }
        public string Nazwa { get; set; }
        public ETypSadu Typ { get; set; }
        public string Kod_pocztowy { get; set; }
        public string Miejscowosc { get; set; }
        public string Ulica { get; set; }

        public enum ETypSadu
        {
            Rejonowy
        }
    }
}
