using Ixnoria.Common.Log;
using Ixnoria.Launcher.Core.Managers;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.Refreshers
{
    /// <summary>
    /// Refreshes the applications' license tokens while the token manager is handling them.
    /// </summary>
    public class TokenManagerRefreshableAdapter : IRefreshable, ILoggable
    {
        private readonly ITokenManager _tokenManager;

        public event Action Start;

        public event Action Stop;

        public TokenManagerRefreshableAdapter(ITokenManager tokenManager)
        {
            _tokenManager = tokenManager;
            // Forwarded through Raise, so an exception from a subscriber is logged and does not
            // reach the token manager.
            _tokenManager.StartedHandlingTokens += () => Raise(Start);
            _tokenManager.StoppedHandlingTokens += () => Raise(Stop);
        }

        private void Raise(Action action)
        {
            try
            {
                // The event is null when nobody has subscribed.
                action?.Invoke();
            }
            catch (Exception exception)
            {
                this.LogError(exception);
            }
        }

        public async Task ActionToRepeatAsync(bool withThreadNameChange = true)
        {
            if (withThreadNameChange)
            {
                try
                {
                    Thread.CurrentThread.Name = $"{nameof(TokenManagerRefreshableAdapter)} {Thread.CurrentThread.ManagedThreadId}";
                }
                catch (Exception)
                {
                    // A failed rename is only logged, and the refresh still runs.
                    this.LogError("ActionToRepeatAsync");
                }
            }

            // The name was set on the starting thread only. The continuation after this await may
            // run on another thread.
            await _tokenManager.RefreshTokensAsync();
        }
    }
}
