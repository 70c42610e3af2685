/*
 * Serves as a base for SignalR client endpoints: it creates one hub connection per instance on
 * first use, attaches typed handlers to it and starts it when a handler is added. AddHandler
 * builds the connection under the semaphore if needed and wraps each handler so string payloads
 * are decrypted and deserialized only while listening. It then calls StartListeningIfAllowed,
 * which starts a disconnected connection and sets the listening flag. StopListening cancels a
 * pending start and clears the flag without closing the connection. Dispose calls StopListening
 * and then stops the connection.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.DependencyInjection;
using Ixnoria.Common.Log;
using Ixnoria.Utils;
using Ixnoria.Utils.Serialization;
using Ixnoria.WebServers.Client.SignalR.Configuration;
using Ixnoria.WebServers.Models.Common;
using Microsoft.AspNetCore.SignalR;
using Optional;
using Optional.Unsafe;

namespace Ixnoria.WebServers.Client.SignalR.Base;

public abstract class SignalREndpointAPI : IDisposable, ILoggable
{
    /// <summary>
    /// Holds the registration handles returned by each On call on the connection.
    /// </summary>
    private readonly ConcurrentBag<IDisposable> _subscribers;
    private readonly SemaphoreWrapper _semaphore;
    
    private CancellationTokenSource _hubStartTokenSource;
    private HubConnection _connection;
    /// <summary>
    /// Gates every wrapped handler, so messages that arrive before a start succeeds or after
    /// StopListening are dropped.
    /// </summary>
    private bool _isListening;

    public event Func<Option<Exception>, Task> ConnectionClosed;
    
    /// <summary>
    /// Static, so it is raised for a failed start on any instance, with that instance's endpoint
    /// name.
    /// </summary>
    public static event Func<string, Task> FailToConnect;
    
    protected abstract string EndpointName { get; }
    
    protected abstract ISignalRServerAddressGetter ServerBaseAddressGetter { get; }

    [SuppressMessage("ReSharper", "VirtualMemberCallInConstructor")]
    protected SignalREndpointAPI()
    {
        _subscribers = new ConcurrentBag<IDisposable>();
        _semaphore = new SemaphoreWrapper();

        _hubStartTokenSource = new CancellationTokenSource();
        _connection = null;
        _isListening = false;
    }
    
    internal virtual async Task AddHandler<T>(string methodName, Action<T> handler)
    {
        using (_semaphore.Wait())
        {
            EnsureConnectionInitialized();
            // Payloads come in as strings; the listening flag is read at delivery time, so a
            // handler stays attached but silent while not listening.
            var subscriber = _connection.On(methodName, (string arg) =>
            {
                if (!_isListening)
                    return;

                var dto = SignalRDtoConverter<T>.DecryptAndDeserialize(arg);
                handler(dto);
            });
            _subscribers.Add(subscriber);
        }
        
        // Called after the semaphore block has ended, because StartListeningIfAllowed takes the
        // semaphore again.
        await StartListeningIfAllowed();
    }

    /// <summary>
    /// With no token getter, EnsureConnectionInitialized uses a plain WithUrl without an access
    /// token provider.
    /// </summary>
    protected virtual Option<Func<string>> AccessTokenGetter
    {
        get => Option.None<Func<string>>();
    }
    
    protected virtual bool CanStartListening()
    {
        bool isConnectionNull = _connection == null;
        if (isConnectionNull)
            return false;

        bool isListening = _isListening;
        if (isListening)
            return false;

        return true;
    }

    protected virtual async Task StartListeningIfAllowed()
    {
        // Checked once without the semaphore to skip locking, then again under it so concurrent
        // callers start the connection only once.
        if (CanStartListening())
        {
            using (_semaphore.Wait())
            {
                if (CanStartListening())
                {
                    // A connection that is already connected or reconnecting is not started again;
                    // only the flag is set.
                    bool isDisconnected = _connection.State == HubConnectionState.Disconnected;
                    if (isDisconnected)
                    {
                        object exception;
                        int eCode;
                        try
                        {
                            await Task.Run(async () => await _connection.StartAsync(_hubStartTokenSource.Token)).ConfigureAwait(false);
                            exception =  default;
                            eCode =  0;
                        }
                        catch (Exception ex)
                        {
                            exception = ex;
                            eCode = 1;
                        }

                        // After a failure the flag stays false, so the next AddHandler tries the
                        // start again; the exception is logged and not rethrown.
                        if (eCode == 1)
                        {
                            var rethrow = (Exception)exception;
                            if (FailToConnect != null)
                                await FailToConnect(EndpointName);
                            this.LogError(rethrow);
                            return;
                        }
                    }

                    _isListening = true;    
                }
            }
        }
    }

    protected virtual Task StopListening()
    {
        // Cancelled before taking the semaphore so a StartAsync waiting under it can abort and let
        // go; a fresh source is then made for later starts.
        _hubStartTokenSource.Cancel();
        using (_semaphore.Wait())
        {
            if (_connection != null)
            {
                _isListening = false;
            }

            _hubStartTokenSource = new CancellationTokenSource();
            return Task.CompletedTask;
        }
    }
    
    private void EnsureConnectionInitialized()
    {
        if (_connection != null)
            return;
        
        var baseServerAddress = ServerBaseAddressGetter.GetServerAddress();
        baseServerAddress = baseServerAddress.Trim('/');
        var url = baseServerAddress + "/" + EndpointName;

        Func <IHubConnectionBuilder, IHubConnectionBuilder>? withUrlBuilderCfg;
        {

            IHubConnectionBuilder CreateBaseBuilder(IHubConnectionBuilder builder)
            {
                // The getter is called each time the client asks for a token; this builder is
                // chosen only when AccessTokenGetter has a value.
                return builder.WithUrl(url, cfg => cfg.AccessTokenProvider = () => Task.FromResult(AccessTokenGetter.ValueOrFailure()()));
            }

            IHubConnectionBuilder CreateSimpleBuilder(IHubConnectionBuilder builder)
            {
                return builder.WithUrl(url);
            }
            
            bool isAccessTockenSet = AccessTokenGetter.HasValue;
            withUrlBuilderCfg = isAccessTockenSet ? CreateBaseBuilder : CreateSimpleBuilder;
        }

        var builder = new HubConnectionBuilder()
            .AddNewtonsoftJsonProtocol(cfg => JsonSerialization.Default.ApplyDefaultSettings(cfg.PayloadSerializerSettings))
            .WithAutomaticReconnect(new CustomRetryPolicy());
        builder = withUrlBuilderCfg(builder);
        
        _connection = builder
            .Build();
            
        _connection.Closed += ex =>
        {
            // A null exception from Closed becomes None; otherwise the exception is passed on
            // wrapped in Some.
            ConnectionClosed?.Invoke(ex == null ? Option.None<Exception>() : Option.Some(ex));
            return Task.CompletedTask;
        };
    }
    
    private class CustomRetryPolicy : IRetryPolicy
    {
        /// <summary>
        /// Delay by retries so far: 0–4 gives 500 ms, 5–9 gives 5 s, 10–19 gives 30 s, 20–99 gives
        /// 1 min, then 15 min. For example, a count of 6 waits 5 s. It never returns null, so
        /// reconnecting does not end by itself.
        /// </summary>
        public TimeSpan? NextRetryDelay(RetryContext retryContext)
        {
            if (retryContext.PreviousRetryCount < 5)
            {
                return TimeSpan.FromMilliseconds(500);
            }

            if (retryContext.PreviousRetryCount < 10)
            {
                return TimeSpan.FromSeconds(5);
            }
            
            if (retryContext.PreviousRetryCount < 20)
            {
                return TimeSpan.FromSeconds(30);
            }

            if (retryContext.PreviousRetryCount < 100)
            {
                return TimeSpan.FromMinutes(1);
            }

            return TimeSpan.FromMinutes(15);
        }
    }

    public virtual void Dispose()
    {
        // Listening stops first so handlers go quiet, and the connection is stopped only if one
        // was ever built.
        Synchronizer.AwaitAsyncAction(StopListening);
        if (_connection != null)
        {
            Synchronizer.AwaitAsyncAction(CloseConnection);
        }
    }

    private async Task CloseConnection()
    {
        await _connection.StopAsync();
    }
}
