/*
 * Declares a WCF service contract for reading received messages, sent messages and notifications,
 * singly, as lists and as histories, plus one listing of ongoing items. Each operation appears
 * twice, as a blocking method and as a Task-returning method. Both forms carry the same Action and
 * ReplyAction, so WCF maps them to one wire operation and a client may call either. The interface
 * is partial, so members can be added in another file, and ConfigurationName is the name that a
 * client endpoint's configuration refers to.
 */
namespace ListService {
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://www.online.ognivo.pl", ConfigurationName="ListService.IListService")]
    public partial interface IListService {
        /// <summary>
        /// Blocking form: the calling thread waits until the response for this Action arrives or
        /// the call fails.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IListService/GetMessageSelfService", ReplyAction="https://www.online.ognivo.pl/IListService/GetMessageSelfServiceResponse")]
        GetMessageSelfServiceResponse GetMessageSelfService(GetMessageSelfServiceRequest request);
        
        /// <summary>
        /// Task form of the same operation; because it shares the Action above, the service sees no
        /// difference between the two calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IListService/GetMessageSelfService", ReplyAction="https://www.online.ognivo.pl/IListService/GetMessageSelfServiceResponse")]
        System.Threading.Tasks.Task<GetMessageSelfServiceResponse> GetMessageSelfServiceAsync(GetMessageSelfServiceRequest request);
        
        /// <summary>
        /// The list operation uses request and response types that are separate from those of the
        /// single-message operation above.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IListService/GetMessageListSelfService", ReplyAction="https://www.online.ognivo.pl/IListService/GetMessageListSelfServiceResponse")]
        GetMessageListSelfServiceResponse GetMessageListSelfService(GetMessageListSelfServiceRequest request);
        
        /// <summary>
        /// Async pair of the list call; awaiting it surfaces any fault that the blocking form would
        /// throw.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IListService/GetMessageListSelfService", ReplyAction="https://www.online.ognivo.pl/IListService/GetMessageListSelfServiceResponse")]
        System.Threading.Tasks.Task<GetMessageListSelfServiceResponse> GetMessageListSelfServiceAsync(GetMessageListSelfServiceRequest request);
        
        /// <summary>
        /// Sent-message counterpart of GetMessageSelfService with its own Action, so the service
        /// routes it separately from received messages.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IListService/GetSentMessageSelfService", ReplyAction="https://www.online.ognivo.pl/IListService/GetSentMessageSelfServiceResponse")]
        GetSentMessageSelfServiceResponse GetSentMessageSelfService(GetSentMessageSelfServiceRequest request);
        
        /// <summary>
        /// Task form of the single sent-message call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IListService/GetSentMessageSelfService", ReplyAction="https://www.online.ognivo.pl/IListService/GetSentMessageSelfServiceResponse")]
        System.Threading.Tasks.Task<GetSentMessageSelfServiceResponse> GetSentMessageSelfServiceAsync(GetSentMessageSelfServiceRequest request);
        
        /// <summary>
        /// Lists sent messages; its name and Action differ from GetMessageListSelfService only by
        /// the Sent prefix.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IListService/GetSentMessageListSelfService", ReplyAction="https://www.online.ognivo.pl/IListService/GetSentMessageListSelfServiceResponse")]
        GetSentMessageListSelfServiceResponse GetSentMessageListSelfService(GetSentMessageListSelfServiceRequest request);
        
        /// <summary>
        /// Task form of the sent-message list call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IListService/GetSentMessageListSelfService", ReplyAction="https://www.online.ognivo.pl/IListService/GetSentMessageListSelfServiceResponse")]
        System.Threading.Tasks.Task<GetSentMessageListSelfServiceResponse> GetSentMessageListSelfServiceAsync(GetSentMessageListSelfServiceRequest request);
        
        /// <summary>
        /// Fetches one notification; notifications use their own request and response types,
        /// separate from the message operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IListService/GetNotificationSelfService", ReplyAction="https://www.online.ognivo.pl/IListService/GetNotificationSelfServiceResponse")]
        GetNotificationSelfServiceResponse GetNotificationSelfService(GetNotificationSelfServiceRequest request);
        
        /// <summary>
        /// Task form of the single notification call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IListService/GetNotificationSelfService", ReplyAction="https://www.online.ognivo.pl/IListService/GetNotificationSelfServiceResponse")]
        System.Threading.Tasks.Task<GetNotificationSelfServiceResponse> GetNotificationSelfServiceAsync(GetNotificationSelfServiceRequest request);
        
        /// <summary>
        /// Lists notifications, in parallel with the message and sent-message list calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IListService/GetNotificationListSelfService", ReplyAction="https://www.online.ognivo.pl/IListService/GetNotificationListSelfServiceResponse")]
        GetNotificationListSelfServiceResponse GetNotificationListSelfService(GetNotificationListSelfServiceRequest request);
        
        /// <summary>
        /// Task form of the notification list call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IListService/GetNotificationListSelfService", ReplyAction="https://www.online.ognivo.pl/IListService/GetNotificationListSelfServiceResponse")]
        System.Threading.Tasks.Task<GetNotificationListSelfServiceResponse> GetNotificationListSelfServiceAsync(GetNotificationListSelfServiceRequest request);
        
        /// <summary>
        /// The only operation whose name starts with List rather than Get; it has no single-item or
        /// history counterpart in this contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IListService/ListOnGoingSelfService", ReplyAction="https://www.online.ognivo.pl/IListService/ListOnGoingSelfServiceResponse")]
        ListOnGoingSelfServiceResponse ListOnGoingSelfService(ListOnGoingSelfServiceRequest request);
        
        /// <summary>
        /// Task form of the ongoing listing.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IListService/ListOnGoingSelfService", ReplyAction="https://www.online.ognivo.pl/IListService/ListOnGoingSelfServiceResponse")]
        System.Threading.Tasks.Task<ListOnGoingSelfServiceResponse> ListOnGoingSelfServiceAsync(ListOnGoingSelfServiceRequest request);
        
        /// <summary>
        /// Returns history for received messages; the three history operations mirror the three
        /// item kinds above.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IListService/GetMessageHistorySelfService", ReplyAction="https://www.online.ognivo.pl/IListService/GetMessageHistorySelfServiceResponse")]
        GetMessageHistorySelfServiceResponse GetMessageHistorySelfService(GetMessageHistorySelfServiceRequest request);
        
        /// <summary>
        /// Task form of the message history call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IListService/GetMessageHistorySelfService", ReplyAction="https://www.online.ognivo.pl/IListService/GetMessageHistorySelfServiceResponse")]
        System.Threading.Tasks.Task<GetMessageHistorySelfServiceResponse> GetMessageHistorySelfServiceAsync(GetMessageHistorySelfServiceRequest request);
        
        /// <summary>
        /// History for sent messages.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IListService/GetSentMessageHistorySelfService", ReplyAction="https://www.online.ognivo.pl/IListService/GetSentMessageHistorySelfServiceResponse")]
        GetSentMessageHistorySelfServiceResponse GetSentMessageHistorySelfService(GetSentMessageHistorySelfServiceRequest request);
        
        /// <summary>
        /// Task form of the sent-message history call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IListService/GetSentMessageHistorySelfService", ReplyAction="https://www.online.ognivo.pl/IListService/GetSentMessageHistorySelfServiceResponse")]
        System.Threading.Tasks.Task<GetSentMessageHistorySelfServiceResponse> GetSentMessageHistorySelfServiceAsync(GetSentMessageHistorySelfServiceRequest request);
        
        /// <summary>
        /// History for notifications; this is the last operation in the contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IListService/GetNotificationHistorySelfService", ReplyAction="https://www.online.ognivo.pl/IListService/GetNotificationHistorySelfServiceResponse")]
        GetNotificationHistorySelfServiceResponse GetNotificationHistorySelfService(GetNotificationHistorySelfServiceRequest request);
        
        /// <summary>
        /// Task form of the notification history call; like every pair here, it shares its Action
        /// and ReplyAction with the blocking method.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IListService/GetNotificationHistorySelfService", ReplyAction="https://www.online.ognivo.pl/IListService/GetNotificationHistorySelfServiceResponse")]
        System.Threading.Tasks.Task<GetNotificationHistorySelfServiceResponse> GetNotificationHistorySelfServiceAsync(GetNotificationHistorySelfServiceRequest request);
    }
}
