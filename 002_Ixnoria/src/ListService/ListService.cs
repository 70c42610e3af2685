/*
 * Holds the client for a remote list service, plus the request and response shapes of its
 * notification-history call. ListServiceClient forwards each of its ten operations, in paired
 * blocking and Task-returning forms, to the channel ClientBase builds from the caller's binding
 * and address. The history request carries six filters in the same order as the notification-list
 * request of the notification service. Its response likewise pairs an int result with a list of
 * records and an EndOfList flag. Private static helpers describe the one named endpoint's HTTPS
 * binding and address.
 */
namespace ListService {
    /// <summary>
    /// The body is a GetNotificationHistorySelfService wrapper. Recipient is a string and the other
    /// five filters are nullable, so any of them can be left unset while keeping its Order slot.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNotificationHistorySelfService", WrapperNamespace="https://www.online.ognivo.pl", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetNotificationHistorySelfServiceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=0)]
        public string Recipient;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=1)]
        public System.Nullable<System.DateTime> StartDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=2)]
        public System.Nullable<System.DateTime> EndDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=3)]
        public System.Nullable<int> NotificationType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=4)]
        public System.Nullable<long> NotificationId;
        
        /// <summary>
        /// Page is nullable like the other filters. Nothing here gives it a starting number or
        /// checks it against EndOfList in the response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=5)]
        public System.Nullable<int> Page;
        
        public GetNotificationHistorySelfServiceRequest() {
        }
        
        /// <summary>
        /// Parameters follow the Order sequence from Recipient at 0 to Page at 5 and are stored
        /// unchanged.
        /// </summary>
        public GetNotificationHistorySelfServiceRequest(string Recipient, System.Nullable<System.DateTime> StartDate, System.Nullable<System.DateTime> EndDate, System.Nullable<int> NotificationType, System.Nullable<long> NotificationId, System.Nullable<int> Page) {
            this.Recipient = Recipient;
            this.StartDate = StartDate;
            this.EndDate = EndDate;
            this.NotificationType = NotificationType;
            this.NotificationId = NotificationId;
            this.Page = Page;
        }
    }
    
    /// <summary>
    /// The int result is at Order 0, the record list at 1 and EndOfList at 2, inside the
    /// GetNotificationHistorySelfServiceResponse wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNotificationHistorySelfServiceResponse", WrapperNamespace="https://www.online.ognivo.pl", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetNotificationHistorySelfServiceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=0)]
        public int GetNotificationHistorySelfServiceResult;
        
        /// <summary>
        /// The field is named after its element type. Inside this class the simple name means the
        /// field, and within the constructor it means the parameter.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=1)]
        public System.Collections.Generic.List<NotificationList> NotificationList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=2)]
        public bool EndOfList;
        
        public GetNotificationHistorySelfServiceResponse() {
        }
        
        /// <summary>
        /// Stores the list reference it receives; a null or empty list is kept as given.
        /// </summary>
        public GetNotificationHistorySelfServiceResponse(int GetNotificationHistorySelfServiceResult, System.Collections.Generic.List<NotificationList> NotificationList, bool EndOfList) {
            this.GetNotificationHistorySelfServiceResult = GetNotificationHistorySelfServiceResult;
            this.NotificationList = NotificationList;
            this.EndOfList = EndOfList;
        }
    }
    
    /// <summary>
    /// A thin client over ClientBase. Every method returns straight from base.Channel, so the
    /// channel built from the constructor's binding and address decides transport, faults and
    /// timeouts.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ListServiceClient : System.ServiceModel.ClientBase<IListService>, IListService {
        
        /// <summary>
        /// Both the binding and the address come from the caller. The private endpoint helpers
        /// below are not applied here.
        /// </summary>
        public ListServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Each operation comes as a blocking method and a Task method that hand the same request
        /// object to base.Channel. Keep both forms in step with the service contract when an
        /// operation changes.
        /// </summary>
        public GetMessageSelfServiceResponse GetMessageSelfService(GetMessageSelfServiceRequest request) {
            return base.Channel.GetMessageSelfService(request);
        }
        
        public System.Threading.Tasks.Task<GetMessageSelfServiceResponse> GetMessageSelfServiceAsync(GetMessageSelfServiceRequest request) {
            return base.Channel.GetMessageSelfServiceAsync(request);
        }
        
        public GetMessageListSelfServiceResponse GetMessageListSelfService(GetMessageListSelfServiceRequest request) {
            return base.Channel.GetMessageListSelfService(request);
        }
        
        public System.Threading.Tasks.Task<GetMessageListSelfServiceResponse> GetMessageListSelfServiceAsync(GetMessageListSelfServiceRequest request) {
            return base.Channel.GetMessageListSelfServiceAsync(request);
        }
        
        public GetSentMessageSelfServiceResponse GetSentMessageSelfService(GetSentMessageSelfServiceRequest request) {
            return base.Channel.GetSentMessageSelfService(request);
        }
        
        public System.Threading.Tasks.Task<GetSentMessageSelfServiceResponse> GetSentMessageSelfServiceAsync(GetSentMessageSelfServiceRequest request) {
            return base.Channel.GetSentMessageSelfServiceAsync(request);
        }
        
        public GetSentMessageListSelfServiceResponse GetSentMessageListSelfService(GetSentMessageListSelfServiceRequest request) {
            return base.Channel.GetSentMessageListSelfService(request);
        }
        
        public System.Threading.Tasks.Task<GetSentMessageListSelfServiceResponse> GetSentMessageListSelfServiceAsync(GetSentMessageListSelfServiceRequest request) {
            return base.Channel.GetSentMessageListSelfServiceAsync(request);
        }
        
        public GetNotificationSelfServiceResponse GetNotificationSelfService(GetNotificationSelfServiceRequest request) {
            return base.Channel.GetNotificationSelfService(request);
        }
        
        public System.Threading.Tasks.Task<GetNotificationSelfServiceResponse> GetNotificationSelfServiceAsync(GetNotificationSelfServiceRequest request) {
            return base.Channel.GetNotificationSelfServiceAsync(request);
        }
        
        public GetNotificationListSelfServiceResponse GetNotificationListSelfService(GetNotificationListSelfServiceRequest request) {
            return base.Channel.GetNotificationListSelfService(request);
        }
        
        public System.Threading.Tasks.Task<GetNotificationListSelfServiceResponse> GetNotificationListSelfServiceAsync(GetNotificationListSelfServiceRequest request) {
            return base.Channel.GetNotificationListSelfServiceAsync(request);
        }
        
        /// <summary>
        /// Like its neighbours, this passes the request through unchanged and returns the channel's
        /// response without inspecting it.
        /// </summary>
        public ListOnGoingSelfServiceResponse ListOnGoingSelfService(ListOnGoingSelfServiceRequest request) {
            return base.Channel.ListOnGoingSelfService(request);
        }
        
        public System.Threading.Tasks.Task<ListOnGoingSelfServiceResponse> ListOnGoingSelfServiceAsync(ListOnGoingSelfServiceRequest request) {
            return base.Channel.ListOnGoingSelfServiceAsync(request);
        }
        
        public GetMessageHistorySelfServiceResponse GetMessageHistorySelfService(GetMessageHistorySelfServiceRequest request) {
            return base.Channel.GetMessageHistorySelfService(request);
        }
        
        public System.Threading.Tasks.Task<GetMessageHistorySelfServiceResponse> GetMessageHistorySelfServiceAsync(GetMessageHistorySelfServiceRequest request) {
            return base.Channel.GetMessageHistorySelfServiceAsync(request);
        }
        
        public GetSentMessageHistorySelfServiceResponse GetSentMessageHistorySelfService(GetSentMessageHistorySelfServiceRequest request) {
            return base.Channel.GetSentMessageHistorySelfService(request);
        }
        
        public System.Threading.Tasks.Task<GetSentMessageHistorySelfServiceResponse> GetSentMessageHistorySelfServiceAsync(GetSentMessageHistorySelfServiceRequest request) {
            return base.Channel.GetSentMessageHistorySelfServiceAsync(request);
        }
        
        /// <summary>
        /// The counterpart of the request and response types above. The channel serializes the
        /// request's six filters and returns the wrapped result, list and EndOfList flag.
        /// </summary>
        public GetNotificationHistorySelfServiceResponse GetNotificationHistorySelfService(GetNotificationHistorySelfServiceRequest request) {
            return base.Channel.GetNotificationHistorySelfService(request);
        }
        
        public System.Threading.Tasks.Task<GetNotificationHistorySelfServiceResponse> GetNotificationHistorySelfServiceAsync(GetNotificationHistorySelfServiceRequest request) {
            return base.Channel.GetNotificationHistorySelfServiceAsync(request);
        }
        
        /// <summary>
        /// Wraps BeginOpen and EndOpen in a Task through FromAsync. The open begins when this
        /// method is called, because BeginOpen is evaluated as an argument.
        /// </summary>
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        /// <summary>
        /// Wraps BeginClose and EndClose the same way, so closing also starts immediately, before
        /// the returned Task is awaited.
        /// </summary>
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        /// <summary>
        /// Returns a buffered BasicHttpBinding only for BasicHttpBinding_IListService. Any other
        /// value throws InvalidOperationException, with the value's name or number in the message.
        /// </summary>
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IListService)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                // Must stay equal to MaxBufferSize above, since a buffered binding refuses the two
                // limits when they differ.
                result.MaxReceivedMessageSize = 2147483647;
                // The binding keeps cookies from responses and returns them on later calls through
                // the same channel factory.
                result.AllowCookies = true;
                // Transport mode requires an https address, such as the one GetEndpointAddress
                // returns.
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        /// <summary>
        /// Returns a fixed HTTPS address for the sole enum value and throws for any other,
        /// mirroring GetBindingForEndpoint.
        /// </summary>
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IListService)) {
                return new System.ServiceModel.EndpointAddress("https://services.test.ognivo.pl/ListService/ListService.svc");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        /// <summary>
        /// Uses the same enum value as GetDefaultEndpointAddress, so the default binding and
        /// address always describe one endpoint.
        /// </summary>
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return ListServiceClient.GetBindingForEndpoint(EndpointConfiguration.BasicHttpBinding_IListService);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return ListServiceClient.GetEndpointAddress(EndpointConfiguration.BasicHttpBinding_IListService);
        }
        
        /// <summary>
        /// Both endpoint helpers compare against this single member. A new member needs a branch in
        /// each helper or it throws.
        /// </summary>
        public enum EndpointConfiguration {
            
            BasicHttpBinding_IListService,
        }
    }
}
