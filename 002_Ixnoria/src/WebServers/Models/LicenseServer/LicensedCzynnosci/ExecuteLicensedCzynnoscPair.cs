using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Ixnoria.WebServers.Models.LicenseServer.LicensedCzynnosci
{
    public class LicensedCzynnoscType
    {
        /// <summary>
        /// Parameterless constructor leaves RodzajCzynnosci as Guid.Empty and the strings null.
        /// </summary>
        public LicensedCzynnoscType()
        {

        }
        public LicensedCzynnoscType(Guid rodzajCzynnosci, string name, string description)
        {
            RodzajCzynnosci = rodzajCzynnosci;
            Name = name;
            Description = description;
        }

        public virtual Guid RodzajCzynnosci { get; set; }
        public virtual string Name { get; set; }
        public virtual string Description { get; set; }
    }

    /// <summary>
    /// Tworzy rezerwację licencji oraz przeprowadza z jej zastosowaniem wybraną czynność i zwraca wynik
    /// Jest to zestaw informacji wymaganych dla jednej requestowanej operacji.
    /// Używane do optymalizacji, bo można wykonać tylko jeden kumulowany request na wiele czynności.
    /// Koniec końców operacje są i tak wykonywane sekwencyjnie, nie wykorzystywane są potencjalne możliwości multithreadingu ze względu na tworzenie zbyt dużej liczby rezerwacji 
    /// przez co zgłaszane były zbyt wysoki poziom kolejek wysyłek i wiadomości w SQL. 
    /// </summary>
    [Serializable]
    public class MakeReservationForLicensedCzynnoscDto
    {
        public Guid RodzajCzynnosci { get; set; }
        public Guid RequestingSoftware { get; set; }
        public bool RequestIgnoringLimitIfLicenseIsFull { get; set; }
        /// <summary>
        /// Not initialised by the constructor, so it stays null unless set or deserialized.
        /// </summary>
        public List<string> RequestedIdentifiers { get; set; }

        public MakeReservationForLicensedCzynnoscDto()
        {
            RodzajCzynnosci = Guid.Empty;
            RequestingSoftware = Guid.Empty;
            // Defaults to true, so a request that omits the flag asks to ignore the limit when the
            // licence is full.
            RequestIgnoringLimitIfLicenseIsFull = true;
        }
    }
}
