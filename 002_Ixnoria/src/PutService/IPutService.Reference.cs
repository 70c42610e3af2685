/*
 * Declares a WCF contract with one operation that sends a message, in blocking and Task-returning
 * forms that share one Action and so map to one wire operation.
 */
namespace PutService {
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://www.online.ognivo.pl", ConfigurationName="PutService.IPutService")]
    public partial interface IPutService {
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IPutService/PutMessage", ReplyAction="https://www.online.ognivo.pl/IPutService/PutMessageResponse")]
        PutMessageResponse PutMessage(PutMessageRequest request);
        
        /// <summary>
        /// Awaitable form of PutMessage.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IPutService/PutMessage", ReplyAction="https://www.online.ognivo.pl/IPutService/PutMessageResponse")]
        System.Threading.Tasks.Task<PutMessageResponse> PutMessageAsync(PutMessageRequest request);
    }
}
