/*
 * Creates WCF clients of a generated client type, all sharing one BasicHttpBinding and
 * EndpointAddress that each provider instance builds lazily and caches under a single lock.
 * Subclasses supply only the raw endpoint, which goes through OgnivoServerAddress.Apply before it
 * is cached and logged. Every created client has its ClientCredentials found by reflection and
 * handed to ValidateAndApplyCertificate. The static constructor runs the TLS setup once for each
 * closed generic type before its first use.
 */
using System;
using System.Linq;
using Ixnoria.Common.Log;
using Ixnoria.Ognivo.DAL.ApiProviders.Interfaces;
using Ixnoria.Ognivo.Core.Configuration;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Xml;
using System.Reflection;

namespace Ixnoria.Ognivo.DAL.ApiProviders.Implementations.Base;

internal abstract partial class ServiceClientProviderBase<TServiceClient> : ILoggable, IServiceClientProvider<TServiceClient>
    where TServiceClient : class, ICommunicationObject
{
    #region Constructors

    static ServiceClientProviderBase()
    {
        SecurityProtocolInitializer.InitializeSecurityProtocol();
    }

    protected ServiceClientProviderBase(IOgnivoConfiguration configuration)
    {
        this._lock = new();
        this._configuration = configuration;
    }

    #endregion

    #region Private fields

    private readonly object _lock;

    private BasicHttpBinding _httpBinding;

    private EndpointAddress _endpointAddress;

    private readonly IOgnivoConfiguration _configuration;

    #endregion

    #region Protected methods

    /// <summary>
    /// Called at most once per provider instance, from GetEndpointAddress, with the configuration
    /// passed to the constructor.
    /// </summary>
    protected abstract EndpointAddress OnEndpointAddressInitialization(IOgnivoConfiguration configuration);

    #endregion

    #region Public methods

    public virtual TServiceClient CreateClient()
    {
        // Relies on TServiceClient having a constructor taking a Binding and an EndpointAddress;
        // reading HttpBinding first also resolves EndpointAddress, since the binding depends on
        // its scheme.
        var client = Activator.CreateInstance(typeof(TServiceClient), HttpBinding, EndpointAddress);
        // First throws InvalidOperationException if the client type has no property assignable to
        // ClientCredentials.
        var certProp = client.GetType()
            .GetPropertiesIncludingInheritedTypes()
            .First(x => typeof(ClientCredentials).IsAssignableFrom(x.PropertyType));

        // The as cast yields null if the property value is not ClientCredentials.
        var credentials = client.GetPropertyValue(certProp.Name, true) as ClientCredentials;

        ValidateAndApplyCertificate(credentials);
        return client as TServiceClient;
    }

    #endregion

    #region Properties

    protected IOgnivoConfiguration Configuration => _configuration;

    /// <summary>
    /// Both properties are virtual; an override replaces the cached lookup for that subclass.
    /// </summary>
    protected virtual Binding HttpBinding => GetHttpBinding();

    protected virtual EndpointAddress EndpointAddress => GetEndpointAddress();

    #endregion

    #region Private methods

    private Binding GetHttpBinding()
    {
        if (_httpBinding != null)
        {
            return _httpBinding;
        }

        // Checks again under the lock so that only one thread builds and stores the binding.
        lock (_lock)
        {
            if (_httpBinding != null)
            {
                return _httpBinding;
            }

            var basic = new BasicHttpBinding();
            // Removing size and reader quota limits lets large responses through instead of
            // failing on the default limits.
            basic.MaxReceivedMessageSize = int.MaxValue;
            basic.ReaderQuotas = XmlDictionaryReaderQuotas.Max;
            basic.Security.Mode = BasicHttpSecurityMode.Transport;
            basic.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;
            // Reading EndpointAddress here takes _lock again inside GetEndpointAddress; C# locks
            // are reentrant, so this does not deadlock, and an http scheme turns security off so
            // certificates are sent only over https.
            if (EndpointAddress.Uri.Scheme == Uri.UriSchemeHttp)
                basic.Security.Mode = BasicHttpSecurityMode.None;
            _httpBinding = basic;
        }

        return _httpBinding;
    }

    private EndpointAddress GetEndpointAddress()
    {
        if (_endpointAddress == null)
        {
            lock (_lock)
            {
                if (_endpointAddress == null)
                {
                    // The value cached and logged is the result of Apply, not the subclass's
                    // address itself.
                    _endpointAddress = OgnivoServerAddress.Apply(OnEndpointAddressInitialization(this.Configuration));
                    this.Log("EndPoint: " + $"{_endpointAddress.Uri}");
                }
            }
        }

        return _endpointAddress;
    }

    #endregion
}
