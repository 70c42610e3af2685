namespace PutService {
    
    /// <summary>
    /// Wrapped contract: the body is a PutMessage element in this namespace holding Sender and then
    /// Document. Order fixes their sequence on the wire, so changing names, namespace or Order
    /// breaks the exchange with the service.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="PutMessage", WrapperNamespace="https://www.online.ognivo.pl", IsWrapped=true)]
    public class PutMessageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=0)]
        public string Sender;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=1)]
        public string Document;
        
        public PutMessageRequest() {
        }
        
        public PutMessageRequest(string Sender, string Document) {
            this.Sender = Sender;
            this.Document = Document;
        }
    }
    
    /// <summary>
    /// The result code comes first, then the message id, inside PutMessageResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="PutMessageResponse", WrapperNamespace="https://www.online.ognivo.pl", IsWrapped=true)]
    public class PutMessageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=0)]
        public int PutMessageResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=1)]
        public long MessageId;
        
        public PutMessageResponse() {
        }
    }
    
    /// <summary>
    /// Binding and endpoint come only from the caller; each method forwards the request to the
    /// channel ClientBase creates.
    /// </summary>
    public class PutServiceClient : System.ServiceModel.ClientBase<IPutService>, IPutService {
        
        public PutServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public PutMessageResponse PutMessage(PutMessageRequest request) {
            return base.Channel.PutMessage(request);
        }
        
        public System.Threading.Tasks.Task<PutMessageResponse> PutMessageAsync(PutMessageRequest request) {
            return base.Channel.PutMessageAsync(request);
        }
    }
}
