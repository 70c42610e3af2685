/*
 * Exposes the shared data-layer initialization access point here by forwarding to the common
 * initializer.
 */
using Ixnoria.Common.Shared.DataContainers.DBInitialization;

namespace Ixnoria.TheOverlord.DAL.Vault
{
	public static class DALInitializer
	{
		public static DALInitializationAccessPoint GetAccessPoint()
		{
			return TheOverlord.Common.Initialization.DALInitializer.GetAccessPoint();
		}
	}
}
