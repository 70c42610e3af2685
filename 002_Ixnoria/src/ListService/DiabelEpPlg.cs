#pragma warning disable
namespace ListService {
	using System.Diagnostics;
	using System.ServiceModel;
	using System.Collections.Generic;
	
	
	/// <summary>
	/// Response to a message list call, with three body parts in the order result, list, flag.
	/// Reading a reply into this type depends on WrapperName matching the element the service
	/// sends. DebuggerStepThrough makes the debugger step over this type's code rather than into
	/// it.
	/// </summary>
	[MessageContractAttribute(WrapperName="GetMessageListSelfServiceResponse", WrapperNamespace="https://www.online.ognivo.pl", IsWrapped=true)]
	[DebuggerStepThroughAttribute()]
	public class GetMessageListSelfServiceResponse {
		
		/// <summary>
		/// MessageBodyMember sets no Name here, so the element name is the field name. Renaming the
		/// field renames the element on the wire.
		/// </summary>
		[MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=0)]
		public int GetMessageListSelfServiceResult;
		
		/// <summary>
		/// The element name DocumentList comes from the field, while the item type DocumentList is
		/// a separate type that shares the name.
		/// </summary>
		[MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=1)]
		public List<DocumentList> DocumentList;
		
		/// <summary>
		/// A bool part, so an instance built with the empty constructor carries false until it is
		/// set.
		/// </summary>
		[MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=2)]
		public bool EndOfList;
		
		/// <summary>
		/// Lets an instance be created without arguments and then filled field by field.
		/// </summary>
		public GetMessageListSelfServiceResponse() {
		}
		
		public GetMessageListSelfServiceResponse(int GetMessageListSelfServiceResult, List<DocumentList> DocumentList, bool EndOfList) {
			// The parameters share the field names, so this. is what selects the field. Without
			// it, each parameter would be assigned to itself and the fields would keep their
			// defaults (0, null, false).
			this.GetMessageListSelfServiceResult = GetMessageListSelfServiceResult;
			this.DocumentList = DocumentList;
			this.EndOfList = EndOfList;
		}
	}
	
	/// <summary>
	/// Request for one sent document by id, with its single part inside a GetSentMessageSelfService
	/// element. For example, new GetSentMessageSelfServiceRequest(42) sends that element holding
	/// DocumentId 42.
	/// </summary>
	[MessageContractAttribute(WrapperName="GetSentMessageSelfService", WrapperNamespace="https://www.online.ognivo.pl", IsWrapped=true)]
	[DebuggerStepThroughAttribute()]
	public class GetSentMessageSelfServiceRequest {
		
		/// <summary>
		/// A plain long rather than a Nullable, so the part always has a value, and a request built
		/// with the empty constructor sends 0.
		/// </summary>
		[MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=0)]
		public long DocumentId;
		
		public GetSentMessageSelfServiceRequest() {
		}
		
		public GetSentMessageSelfServiceRequest(long DocumentId) {
			this.DocumentId = DocumentId;
		}
	}
	
	/// <summary>
	/// Response to the single sent document request: an int result and then the document as a
	/// string.
	/// </summary>
	[MessageContractAttribute(WrapperName="GetSentMessageSelfServiceResponse", WrapperNamespace="https://www.online.ognivo.pl", IsWrapped=true)]
	[DebuggerStepThroughAttribute()]
	public class GetSentMessageSelfServiceResponse {
		
		[MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=0)]
		public int GetSentMessageSelfServiceResult;
		
		/// <summary>
		/// The document arrives as one string, and this contract does no parsing of its content.
		/// </summary>
		[MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=1)]
		public string Document;
		
		public GetSentMessageSelfServiceResponse() {
		}
		
		public GetSentMessageSelfServiceResponse(int GetSentMessageSelfServiceResult, string Document) {
			this.GetSentMessageSelfServiceResult = GetSentMessageSelfServiceResult;
			this.Document = Document;
		}
	}
	
	/// <summary>
	/// Filters for listing sent messages. Every part except Sender is a Nullable, so a caller can
	/// leave any of them without a value; Sender is a reference type and can also be null.
	/// </summary>
	[MessageContractAttribute(WrapperName="GetSentMessageListSelfService", WrapperNamespace="https://www.online.ognivo.pl", IsWrapped=true)]
	[DebuggerStepThroughAttribute()]
	public class GetSentMessageListSelfServiceRequest {
		
		[MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=0)]
		public string Sender;
		
		/// <summary>
		/// StartDate and EndDate are separate parts at Order 1 and 2, and nothing here checks that
		/// StartDate comes before EndDate.
		/// </summary>
		[MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=1)]
		public System.Nullable<System.DateTime> StartDate;
		
		[MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=2)]
		public System.Nullable<System.DateTime> EndDate;
		
		[MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=3)]
		public System.Nullable<int> DocumentType;
		
		[MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=4)]
		public System.Nullable<long> DocumentId;
		
		/// <summary>
		/// Page and AmountRange are the last two parts, and changing their Order values would
		/// change where they appear in the body.
		/// </summary>
		[MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=5)]
		public System.Nullable<int> Page;
		
		[MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=6)]
		public System.Nullable<int> AmountRange;
		
		public GetSentMessageListSelfServiceRequest() {
		}
		
		/// <summary>
		/// Arguments map one to one, in declaration order, onto the seven parts: Sender, StartDate,
		/// EndDate, DocumentType, DocumentId, Page, AmountRange.
		/// </summary>
		public GetSentMessageListSelfServiceRequest(string Sender, System.Nullable<System.DateTime> StartDate, System.Nullable<System.DateTime> EndDate, System.Nullable<int> DocumentType, System.Nullable<long> DocumentId, System.Nullable<int> Page, System.Nullable<int> AmountRange) {
			this.Sender = Sender;
			this.StartDate = StartDate;
			this.EndDate = EndDate;
			this.DocumentType = DocumentType;
			this.DocumentId = DocumentId;
			this.Page = Page;
			this.AmountRange = AmountRange;
		}
	}
	
	/// <summary>
	/// Same three-part shape as the message list response, under its own wrapper name and with its
	/// own result field name.
	/// </summary>
	[MessageContractAttribute(WrapperName="GetSentMessageListSelfServiceResponse", WrapperNamespace="https://www.online.ognivo.pl", IsWrapped=true)]
	[DebuggerStepThroughAttribute()]
	public class GetSentMessageListSelfServiceResponse {
		
		[MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=0)]
		public int GetSentMessageListSelfServiceResult;
		
		/// <summary>
		/// Holds DocumentList items, written in an element named after this field.
		/// </summary>
		[MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=1)]
		public List<DocumentList> DocumentList;
		
		[MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=2)]
		public bool EndOfList;
		
		public GetSentMessageListSelfServiceResponse() {
		}
		
		public GetSentMessageListSelfServiceResponse(int GetSentMessageListSelfServiceResult, List<DocumentList> DocumentList, bool EndOfList) {
			this.GetSentMessageListSelfServiceResult = GetSentMessageListSelfServiceResult;
			this.DocumentList = DocumentList;
			this.EndOfList = EndOfList;
		}
	}
	
	/// <summary>
	/// Request for one notification; like the sent document request, it carries a single
	/// non-nullable long.
	/// </summary>
	[MessageContractAttribute(WrapperName="GetNotificationSelfService", WrapperNamespace="https://www.online.ognivo.pl", IsWrapped=true)]
	[DebuggerStepThroughAttribute()]
	public class GetNotificationSelfServiceRequest {
		
		[MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=0)]
		public long NotificationId;
		
		public GetNotificationSelfServiceRequest() {
		}
		
		public GetNotificationSelfServiceRequest(long NotificationId) {
			this.NotificationId = NotificationId;
		}
	}
	
	/// <summary>
	/// Response carrying the notification as a string after the int result.
	/// </summary>
	[MessageContractAttribute(WrapperName="GetNotificationSelfServiceResponse", WrapperNamespace="https://www.online.ognivo.pl", IsWrapped=true)]
	[DebuggerStepThroughAttribute()]
	public class GetNotificationSelfServiceResponse {
		
		[MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=0)]
		public int GetNotificationSelfServiceResult;
		
		[MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=1)]
		public string Notification;
		
		public GetNotificationSelfServiceResponse() {
		}
		
		public GetNotificationSelfServiceResponse(int GetNotificationSelfServiceResult, string Notification) {
			this.GetNotificationSelfServiceResult = GetNotificationSelfServiceResult;
			this.Notification = Notification;
		}
	}
	
	/// <summary>
	/// Notification list filter that uses Recipient instead of Sender, and NotificationType and
	/// NotificationId in place of the document fields. It has no AmountRange part, so the body ends
	/// at Page (Order 5).
	/// </summary>
	[MessageContractAttribute(WrapperName="GetNotificationListSelfService", WrapperNamespace="https://www.online.ognivo.pl", IsWrapped=true)]
	[DebuggerStepThroughAttribute()]
	public class GetNotificationListSelfServiceRequest {
		
		[MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=0)]
		public string Recipient;
		
		[MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=1)]
		public System.Nullable<System.DateTime> StartDate;
		
		[MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=2)]
		public System.Nullable<System.DateTime> EndDate;
		
		[MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=3)]
		public System.Nullable<int> NotificationType;
		
		[MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=4)]
		public System.Nullable<long> NotificationId;
		
		[MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=5)]
		public System.Nullable<int> Page;
		
		public GetNotificationListSelfServiceRequest() {
		}
		
		/// <summary>
		/// Six arguments, one per part, in Order 0 to 5.
		/// </summary>
		public GetNotificationListSelfServiceRequest(string Recipient, System.Nullable<System.DateTime> StartDate, System.Nullable<System.DateTime> EndDate, System.Nullable<int> NotificationType, System.Nullable<long> NotificationId, System.Nullable<int> Page) {
			this.Recipient = Recipient;
			this.StartDate = StartDate;
			this.EndDate = EndDate;
			this.NotificationType = NotificationType;
			this.NotificationId = NotificationId;
			this.Page = Page;
		}
	}
	
	/// <summary>
	/// List response whose list holds NotificationList items, written in the element
	/// NotificationList.
	/// </summary>
	[MessageContractAttribute(WrapperName="GetNotificationListSelfServiceResponse", WrapperNamespace="https://www.online.ognivo.pl", IsWrapped=true)]
	[DebuggerStepThroughAttribute()]
	public class GetNotificationListSelfServiceResponse {
		
		[MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=0)]
		public int GetNotificationListSelfServiceResult;
		
		[MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=1)]
		public List<NotificationList> NotificationList;
		
		[MessageBodyMemberAttribute(Namespace="https://www.online.ognivo.pl", Order=2)]
		public bool EndOfList;
		
		public GetNotificationListSelfServiceResponse() {
		}
		
		public GetNotificationListSelfServiceResponse(int GetNotificationListSelfServiceResult, List<NotificationList> NotificationList, bool EndOfList) {
			this.GetNotificationListSelfServiceResult = GetNotificationListSelfServiceResult;
			this.NotificationList = NotificationList;
			this.EndOfList = EndOfList;
		}
	}

    /// <summary>
    /// Filter for ongoing documents, with five parts ordered Sender, StartDate, EndDate,
    /// DocumentId, Page and no DocumentType or AmountRange.
    /// </summary>
    [MessageContractAttribute(WrapperName = "ListOnGoingSelfService", WrapperNamespace = "https://www.online.ognivo.pl", IsWrapped = true)]
    [DebuggerStepThroughAttribute()]
    public class ListOnGoingSelfServiceRequest
    {

        [MessageBodyMemberAttribute(Namespace = "https://www.online.ognivo.pl", Order = 0)]
        public string Sender;

        [MessageBodyMemberAttribute(Namespace = "https://www.online.ognivo.pl", Order = 1)]
        public System.Nullable<System.DateTime> StartDate;

        [MessageBodyMemberAttribute(Namespace = "https://www.online.ognivo.pl", Order = 2)]
        public System.Nullable<System.DateTime> EndDate;

        [MessageBodyMemberAttribute(Namespace = "https://www.online.ognivo.pl", Order = 3)]
        public System.Nullable<long> DocumentId;

        [MessageBodyMemberAttribute(Namespace = "https://www.online.ognivo.pl", Order = 4)]
        public System.Nullable<int> Page;

        public ListOnGoingSelfServiceRequest()
        {
        }

        /// <summary>
        /// Assigns the five parts; a null argument leaves the matching Nullable field without a
        /// value.
        /// </summary>
        public ListOnGoingSelfServiceRequest(string Sender, System.Nullable<System.DateTime> StartDate, System.Nullable<System.DateTime> EndDate, System.Nullable<long> DocumentId, System.Nullable<int> Page)
        {
            this.Sender = Sender;
            this.StartDate = StartDate;
            this.EndDate = EndDate;
            this.DocumentId = DocumentId;
            this.Page = Page;
        }
    }

    /// <summary>
    /// Its list holds OnGoingDocument items, yet it is still written as an element named
    /// DocumentList, the same element name the other list responses use for DocumentList items.
    /// </summary>
    [MessageContractAttribute(WrapperName = "ListOnGoingSelfServiceResponse", WrapperNamespace = "https://www.online.ognivo.pl", IsWrapped = true)]
    [DebuggerStepThroughAttribute()]
    public class ListOnGoingSelfServiceResponse
    {

        [MessageBodyMemberAttribute(Namespace = "https://www.online.ognivo.pl", Order = 0)]
        public int ListOnGoingSelfServiceResult;

        [MessageBodyMemberAttribute(Namespace = "https://www.online.ognivo.pl", Order = 1)]
        public List<OnGoingDocument> DocumentList;

        [MessageBodyMemberAttribute(Namespace = "https://www.online.ognivo.pl", Order = 2)]
        public bool EndOfList;

        public ListOnGoingSelfServiceResponse()
        {
        }

        public ListOnGoingSelfServiceResponse(int ListOnGoingSelfServiceResult, List<OnGoingDocument> DocumentList, bool EndOfList)
        {
            this.ListOnGoingSelfServiceResult = ListOnGoingSelfServiceResult;
            this.DocumentList = DocumentList;
            this.EndOfList = EndOfList;
        }
    }

    /// <summary>
    /// History filter that carries both Sender and Recipient, the only request here to have both,
    /// across eight parts from Order 0 to 7.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetMessageHistorySelfService", WrapperNamespace = "https://www.online.ognivo.pl", IsWrapped = true)]
    [DebuggerStepThroughAttribute()]
    public class GetMessageHistorySelfServiceRequest
    {

        [MessageBodyMemberAttribute(Namespace = "https://www.online.ognivo.pl", Order = 0)]
        public string Sender;

        [MessageBodyMemberAttribute(Namespace = "https://www.online.ognivo.pl", Order = 1)]
        public string Recipient;

        [MessageBodyMemberAttribute(Namespace = "https://www.online.ognivo.pl", Order = 2)]
        public System.Nullable<System.DateTime> StartDate;

        [MessageBodyMemberAttribute(Namespace = "https://www.online.ognivo.pl", Order = 3)]
        public System.Nullable<System.DateTime> EndDate;

        [MessageBodyMemberAttribute(Namespace = "https://www.online.ognivo.pl", Order = 4)]
        public System.Nullable<int> DocumentType;

        [MessageBodyMemberAttribute(Namespace = "https://www.online.ognivo.pl", Order = 5)]
        public System.Nullable<long> DocumentId;

        [MessageBodyMemberAttribute(Namespace = "https://www.online.ognivo.pl", Order = 6)]
        public System.Nullable<int> Page;


        /// <summary>
        /// AmountRange comes last at Order 7, after Page at Order 6.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "https://www.online.ognivo.pl", Order = 7)]
        public System.Nullable<int> AmountRange;

        public GetMessageHistorySelfServiceRequest()
        {
        }

        /// <summary>
        /// The last parameter is written int? while the others use System.Nullable&lt;...&gt;. Both
        /// spellings are the same type, so callers may pass either.
        /// </summary>
        public GetMessageHistorySelfServiceRequest(string Sender, string Recipient, System.Nullable<System.DateTime> StartDate, System.Nullable<System.DateTime> EndDate, System.Nullable<int> DocumentType, System.Nullable<long> DocumentId, System.Nullable<int> Page, int? AmountRange)
        {
            this.Sender = Sender;
            this.Recipient = Recipient;
            this.StartDate = StartDate;
            this.EndDate = EndDate;
            this.DocumentType = DocumentType;
            this.DocumentId = DocumentId;
            this.Page = Page;
            this.AmountRange = AmountRange;
        }
    }

    /// <summary>
    /// History response with the same three-part shape as the other document list responses.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetMessageHistorySelfServiceResponse", WrapperNamespace = "https://www.online.ognivo.pl", IsWrapped = true)]
    [DebuggerStepThroughAttribute()]
    public class GetMessageHistorySelfServiceResponse
    {

        [MessageBodyMemberAttribute(Namespace = "https://www.online.ognivo.pl", Order = 0)]
        public int GetMessageHistorySelfServiceResult;

        [MessageBodyMemberAttribute(Namespace = "https://www.online.ognivo.pl", Order = 1)]
        public List<DocumentList> DocumentList;

        [MessageBodyMemberAttribute(Namespace = "https://www.online.ognivo.pl", Order = 2)]
        public bool EndOfList;

        public GetMessageHistorySelfServiceResponse()
        {
        }

        public GetMessageHistorySelfServiceResponse(int GetMessageHistorySelfServiceResult, List<DocumentList> DocumentList, bool EndOfList)
        {
            this.GetMessageHistorySelfServiceResult = GetMessageHistorySelfServiceResult;
            this.DocumentList = DocumentList;
            this.EndOfList = EndOfList;
        }
    }

    /// <summary>
    /// Sent history filter with the same seven parts, in the same order, as
    /// GetSentMessageListSelfServiceRequest, but under the GetSentMessageHistorySelfService
    /// wrapper.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetSentMessageHistorySelfService", WrapperNamespace = "https://www.online.ognivo.pl", IsWrapped = true)]
    [DebuggerStepThroughAttribute()]
    public class GetSentMessageHistorySelfServiceRequest
    {

        [MessageBodyMemberAttribute(Namespace = "https://www.online.ognivo.pl", Order = 0)]
        public string Sender;

        [MessageBodyMemberAttribute(Namespace = "https://www.online.ognivo.pl", Order = 1)]
        public System.Nullable<System.DateTime> StartDate;

        [MessageBodyMemberAttribute(Namespace = "https://www.online.ognivo.pl", Order = 2)]
        public System.Nullable<System.DateTime> EndDate;

        [MessageBodyMemberAttribute(Namespace = "https://www.online.ognivo.pl", Order = 3)]
        public System.Nullable<int> DocumentType;

        [MessageBodyMemberAttribute(Namespace = "https://www.online.ognivo.pl", Order = 4)]
        public System.Nullable<long> DocumentId;

        [MessageBodyMemberAttribute(Namespace = "https://www.online.ognivo.pl", Order = 5)]
        public System.Nullable<int> Page;

        [MessageBodyMemberAttribute(Namespace = "https://www.online.ognivo.pl", Order = 6)]
        public System.Nullable<int> AmountRange;

        public GetSentMessageHistorySelfServiceRequest()
        {
        }

        /// <summary>
        /// Seven arguments copied onto the seven parts; nothing is validated or defaulted here.
        /// </summary>
        public GetSentMessageHistorySelfServiceRequest(string Sender, System.Nullable<System.DateTime> StartDate, System.Nullable<System.DateTime> EndDate, System.Nullable<int> DocumentType, System.Nullable<long> DocumentId, System.Nullable<int> Page, System.Nullable<int> AmountRange)
        {
            this.Sender = Sender;
            this.StartDate = StartDate;
            this.EndDate = EndDate;
            this.DocumentType = DocumentType;
            this.DocumentId = DocumentId;
            this.Page = Page;
            this.AmountRange = AmountRange;
        }
    }

    /// <summary>
    /// Three-part response: int result, DocumentList items, EndOfList flag.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetSentMessageHistorySelfServiceResponse", WrapperNamespace = "https://www.online.ognivo.pl", IsWrapped = true)]
    [DebuggerStepThroughAttribute()]
    public class GetSentMessageHistorySelfServiceResponse
    {

        [MessageBodyMemberAttribute(Namespace = "https://www.online.ognivo.pl", Order = 0)]
        public int GetSentMessageHistorySelfServiceResult;

        [MessageBodyMemberAttribute(Namespace = "https://www.online.ognivo.pl", Order = 1)]
        public List<DocumentList> DocumentList;

        [MessageBodyMemberAttribute(Namespace = "https://www.online.ognivo.pl", Order = 2)]
        public bool EndOfList;

        public GetSentMessageHistorySelfServiceResponse()
        {
        }

        public GetSentMessageHistorySelfServiceResponse(int GetSentMessageHistorySelfServiceResult, List<DocumentList> DocumentList, bool EndOfList)
        {
            // As in the other constructors, this. separates each field from the parameter of the
            // same name.
            this.GetSentMessageHistorySelfServiceResult = GetSentMessageHistorySelfServiceResult;
            this.DocumentList = DocumentList;
            this.EndOfList = EndOfList;
        }
    }
}
#pragma warning restore
