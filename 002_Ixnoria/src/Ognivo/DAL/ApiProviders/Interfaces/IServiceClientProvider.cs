/*
 * Creates clients of one type, limited to reference types implementing ICommunicationObject.
 */
using System.ServiceModel;

namespace Ixnoria.Ognivo.DAL.ApiProviders.Interfaces {
    public interface IServiceClientProvider<TServiceClient>
        where TServiceClient : class, ICommunicationObject {
        TServiceClient CreateClient();
    }
}
