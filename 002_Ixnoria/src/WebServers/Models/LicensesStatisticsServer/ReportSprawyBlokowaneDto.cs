/*
 * Holds one entry of blocking data for statistics: case number and year, an integer blocking kind,
 * and first and optional last verification dates. It also holds the blocking organization's name,
 * a count of notifications sent to it, an integer ESad value and an optional end date.
 */
using System;

namespace Ixnoria.WebServers.Models.LicensesStatisticsServer
{
    [Serializable]
    public class ReportSprawyBlokowaneDto : IStatisticDto
    {
        public ReportSprawyBlokowaneDto()
        {
            
        }
        
        /// <summary>
        /// Only the last-verification and end dates are nullable, so they alone can hold null.
        /// DataPierwszejWeryfikacji always carries a value, which is DateTime.MinValue after the
        /// parameterless constructor.
        /// </summary>
        public ReportSprawyBlokowaneDto(
            int nrSprawyKM,
            int rokSprawyKM,
            int rodzajBlokowania,
            DateTime dataPierwszejWeryfikacji,
            DateTime? dataOstatniejWeryfikacji,
            string nazwaKomornikaBlokujacego,
            int liczbaWyslanychPowiadomienDoKomornikaBlokujacego,
            int eSadKomornikaBlokujacego,
            DateTime? dataZakonczeniaBlokowania)
        {
            NrSprawyKM = nrSprawyKM;
            RokSprawyKM = rokSprawyKM;
            RodzajBlokowania = rodzajBlokowania;
            DataPierwszejWeryfikacji = dataPierwszejWeryfikacji;
            DataOstatniejWeryfikacji = dataOstatniejWeryfikacji;
            // The nazwaKomornikaBlokujacego argument is stored under the longer property name
            // NazwaOrganizacjiKomornikaBlokujacego, so code reading the object must use the
            // property's name.
            NazwaOrganizacjiKomornikaBlokujacego = nazwaKomornikaBlokujacego;
            LiczbaWyslanychPowiadomienDoKomornikaBlokujacego = liczbaWyslanychPowiadomienDoKomornikaBlokujacego;
            ESadKomornikaBlokujacego = eSadKomornikaBlokujacego;
            DataZakonczeniaBlokowania = dataZakonczeniaBlokowania;
        }
        
        public int NrSprawyKM { get; set; }
        
        public int RokSprawyKM { get; set; }
        
        public int RodzajBlokowania { get; set; }
        
        public DateTime DataPierwszejWeryfikacji { get; set; }
        
        public DateTime? DataOstatniejWeryfikacji { get; set; }
        
        public string NazwaOrganizacjiKomornikaBlokujacego { get; set; }
        
        public int LiczbaWyslanychPowiadomienDoKomornikaBlokujacego { get; set; }
        
        public int ESadKomornikaBlokujacego { get; set; }
        
        public DateTime? DataZakonczeniaBlokowania { get; set; }
    }
}
