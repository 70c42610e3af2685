/*
 * Declares a WCF client contract for retrieving a single message, a message list and a list of
 * rejected messages. Each operation has a blocking form and a Task-returning form with matching
 * Action and ReplyAction, so both send the same SOAP message and either can be called. Each
 * operation takes one request wrapper object and returns one response wrapper object.
 */
namespace GetMessageService
{
    /// <summary>
    /// Shares its XML namespace with the other service contracts. ConfigurationName must match the
    /// contract setting on the client endpoint.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://www.online.ognivo.pl", ConfigurationName="GetMessageService.IGetMessageService")]
    public interface IGetMessageService
    {
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IGetMessageService/GetMessage", ReplyAction="https://www.online.ognivo.pl/IGetMessageService/GetMessageResponse")]
        GetMessageResponse GetMessage(GetMessageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IGetMessageService/GetMessage", ReplyAction="https://www.online.ognivo.pl/IGetMessageService/GetMessageResponse")]
        System.Threading.Tasks.Task<GetMessageResponse> GetMessageAsync(GetMessageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IGetMessageService/GetMessageList", ReplyAction="https://www.online.ognivo.pl/IGetMessageService/GetMessageListResponse")]
        GetMessageListResponse GetMessageList(GetMessageListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IGetMessageService/GetMessageList", ReplyAction="https://www.online.ognivo.pl/IGetMessageService/GetMessageListResponse")]
        System.Threading.Tasks.Task<GetMessageListResponse> GetMessageListAsync(GetMessageListRequest request);
        
        /// <summary>
        /// Rejected messages are fetched through their own operation and Action, separate from
        /// GetMessageList.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IGetMessageService/GetRejectedMessageList", ReplyAction="https://www.online.ognivo.pl/IGetMessageService/GetRejectedMessageListResponse")]
        GetRejectedMessageListResponse GetRejectedMessageList(GetRejectedMessageListRequest request);
        
        /// <summary>
        /// Asynchronous pair of GetRejectedMessageList. Keep its Action in step with the blocking
        /// form whenever either one is edited.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IGetMessageService/GetRejectedMessageList", ReplyAction="https://www.online.ognivo.pl/IGetMessageService/GetRejectedMessageListResponse")]
        System.Threading.Tasks.Task<GetRejectedMessageListResponse> GetRejectedMessageListAsync(GetRejectedMessageListRequest request);
    }
}
