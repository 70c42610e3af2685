/*
 * Records one SMS sent through a gateway: whether it used a template, whether the debtor is
 * monitored, and when it was sent. The parameterless constructor leaves both flags false and
 * SentTime at DateTime.MinValue.
 */
using System;

namespace Ixnoria.WebServers.Models.LicensesStatisticsServer
{
    [Serializable]
    public class ReportSentGatewaySmsDto : IStatisticDto
    {
        public ReportSentGatewaySmsDto()
        {
            
        }
        
        public ReportSentGatewaySmsDto(
            bool isTemplateMessage, 
            bool isDebtorMonitored, 
            DateTime sentTime)
        {
            IsTemplateMessage = isTemplateMessage;
            IsDebtorMonitored = isDebtorMonitored;
            SentTime = sentTime;
        }
        
        public bool IsTemplateMessage { get; set; }
        
        public bool IsDebtorMonitored { get; set; }
        
        public DateTime SentTime { get; set; }
    }
}
