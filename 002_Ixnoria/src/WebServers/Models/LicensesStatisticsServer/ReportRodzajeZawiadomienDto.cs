/*
 * Carries a count of notifications of one kind, keyed by a Guid, with a related identifier that
 * may come in a new integer form, an old Guid form, or both.
 */
using System;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.LicensesStatisticsServer
{
    [Serializable]
    public class ReportRodzajeZawiadomienDto : IStatisticDto
    {
        /// <summary>
        /// Leaves the Guid empty, the count 0 and both identifier properties null.
        /// </summary>
        public ReportRodzajeZawiadomienDto()
        {
            
        }
        
        public ReportRodzajeZawiadomienDto(
            Guid rodzajZawiadomienia,
            int iloscZawiadomien,
            DoubleID zawiadomienieOWszczeciuEgzekucjiId)
        {
            RodzajZawiadomienia = rodzajZawiadomienia;
            IloscZawiadomien = iloscZawiadomien;
            // Each form is copied only when DoubleID reports it present through HasNewIDInteger or
            // HasOldIDGuid. Otherwise the matching nullable property stays null, so one, both or
            // neither may be set.
            ZawiadomienieOWszczeciuEgzekucjiId = zawiadomienieOWszczeciuEgzekucjiId.HasNewIDInteger()
                                                     ? zawiadomienieOWszczeciuEgzekucjiId.NewID
                                                     : null;
            ZawiadomienieOWszczeciuEgzekucjiId_old = zawiadomienieOWszczeciuEgzekucjiId.HasOldIDGuid()
                                                         ? zawiadomienieOWszczeciuEgzekucjiId.OldID
                                                         : null;
        }
        
        public Guid RodzajZawiadomienia { get; set; }
        
        public int IloscZawiadomien { get; set; }
        
        public int? ZawiadomienieOWszczeciuEgzekucjiId { get; set; }
        
        public Guid? ZawiadomienieOWszczeciuEgzekucjiId_old { get; set; }
    }
}
