/*
 * Records one move from one named screen to another and its time as a serializable IStatisticDto.
 * The parameterless constructor leaves both names null and the time at DateTime.MinValue.
 */
using System;

namespace Ixnoria.WebServers.Models.LicensesStatisticsServer
{
    [Serializable]
    public class ReportScreenChangedDto : IStatisticDto
    {
        public ReportScreenChangedDto()
        {
            
        }
        
        public ReportScreenChangedDto(
            string fromScreen,
            string toScreen,
            DateTime changeTime)
        {
            FromScreen = fromScreen;
            ToScreen = toScreen;
            ChangeTime = changeTime;
        }
        
        public string FromScreen { get; set; }
        
        public string ToScreen { get; set; }
        
        public DateTime ChangeTime { get; set; }
    }
}
