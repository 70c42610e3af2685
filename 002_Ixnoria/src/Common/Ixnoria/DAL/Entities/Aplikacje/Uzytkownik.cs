/*
 * Application user record that UzytkownikDALConfiguration maps to the users table.
 */
namespace Ixnoria.Common.Ixnoria.DAL.Entities.Aplikacje
{
    public class Uzytkownik
    {
        /// <summary>
        /// Sets every text field to an empty string, so a new user has no null text, and starts
        /// OperacjeGodzina at 1 while OperacjeDzien starts at 0.
        /// </summary>
        public Uzytkownik()
        {
            Nazwa = "";
            Imie = "";
            Nazwisko = "";
            Zdjecie = "";
            Email = "";
            EmailPotwierdzony = false;
            Telefon = "";
            Manager = false;
            OperacjeDzien = 0;
            OperacjeGodzina = 1;
        }

        public long Id { get; set; }
        public string Nazwa { get; set; }
        public string Imie { get; set; }
        public string Nazwisko { get; set; }
        public string Zdjecie { get; set; }
        public string Email { get; set; }
        public bool EmailPotwierdzony { get; set; }
        public string? Telefon { get; set; }
        public bool Manager { get; set; }
        public int OperacjeDzien { get; set; }
        public int OperacjeGodzina { get; set; }
    }
}
