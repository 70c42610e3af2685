/*
 * Declares a token lifecycle of initializing, claiming or releasing a token per application,
 * refreshing held tokens and releasing all of them; two events signal when token handling starts
 * and stops.
 */
using System.Threading.Tasks;
using Ixnoria.Launcher.Models;

namespace Ixnoria.Launcher.Core.Managers
{
	public interface ITokenManager
	{
		event System.Action StartedHandlingTokens;
		event System.Action StoppedHandlingTokens;

		Task<bool> InitializeAsync();
		
		Task<ClaimTokenResult> ClaimTokenForApplicationAsync(ApplicationData application);

		Task ReleaseTokenForApplicationAsync(ApplicationData application);

		Task RefreshTokensAsync();

		Task ReleaseAllTokensAsync();
	}
}
