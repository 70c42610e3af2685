/*
 * Declares a WCF client contract for fetching one notification or a list of notifications. Each
 * operation exists as a blocking call and a Task-returning call that share Action and ReplyAction,
 * so both produce the same SOAP exchange.
 */
namespace GetNotificationService
{
    /// <summary>
    /// ConfigurationName ties this contract to an endpoint entry in client configuration, so
    /// renaming it requires changing that entry too.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://www.online.ognivo.pl", ConfigurationName="GetNotificationService.IGetNotificationService")]
    public interface IGetNotificationService
    {
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IGetNotificationService/GetNotification", ReplyAction="https://www.online.ognivo.pl/IGetNotificationService/GetNotificationResponse")]
        GetNotificationResponse GetNotification(GetNotificationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IGetNotificationService/GetNotification", ReplyAction="https://www.online.ognivo.pl/IGetNotificationService/GetNotificationResponse")]
        System.Threading.Tasks.Task<GetNotificationResponse> GetNotificationAsync(GetNotificationRequest request);
        
        /// <summary>
        /// List retrieval uses its own Action, distinct from the single-notification operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IGetNotificationService/GetNotificationList", ReplyAction="https://www.online.ognivo.pl/IGetNotificationService/GetNotificationListResponse")]
        GetNotificationListResponse GetNotificationList(GetNotificationListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.online.ognivo.pl/IGetNotificationService/GetNotificationList", ReplyAction="https://www.online.ognivo.pl/IGetNotificationService/GetNotificationListResponse")]
        System.Threading.Tasks.Task<GetNotificationListResponse> GetNotificationListAsync(GetNotificationListRequest request);
    }
}
