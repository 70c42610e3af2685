/*
 * Request message asking the structure service for an institution's history over a date range. The
 * fields sit inside a wrapper element named InstitutionHistoryGet. The Order values fix their
 * sequence in the message body: reference number, then start date, then end date.
 */
namespace StructureMgmtService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InstitutionHistoryGet", WrapperNamespace="https://www.online.ognivo.pl", IsWrapped=true)]
    public class InstitutionHistoryGetRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=0)]
        public string InstitutionReferenceNo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=1)]
        public System.Nullable<System.DateTime> DateFrom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=2)]
        public System.Nullable<System.DateTime> DateTo;
        
        /// <summary>
        /// Leaves all three fields null, for callers that fill them in afterwards.
        /// </summary>
        public InstitutionHistoryGetRequest()
        {
        }
        
        public InstitutionHistoryGetRequest(string InstitutionReferenceNo, System.Nullable<System.DateTime> DateFrom, System.Nullable<System.DateTime> DateTo)
        {
            this.InstitutionReferenceNo = InstitutionReferenceNo;
            this.DateFrom = DateFrom;
            this.DateTo = DateTo;
        }
    }
}
