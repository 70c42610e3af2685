/*
 * Records one sent SMS as its ESmsType and send time. The parameterless constructor leaves SmsType
 * at the enum's zero value and SentTime at DateTime.MinValue.
 */
using System;
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.WebServers.Models.LicensesStatisticsServer
{
    [Serializable]
    public class ReportSentSmsDto : IStatisticDto
    {
        public ReportSentSmsDto()
        {
            
        }
        
        public ReportSentSmsDto(
            ESmsType smsType, 
            DateTime sentTime)
        {
            SmsType = smsType;
            SentTime = sentTime;
        }
        
        public ESmsType SmsType { get; set; }
        
        public DateTime SentTime { get; set; }
    }
}
