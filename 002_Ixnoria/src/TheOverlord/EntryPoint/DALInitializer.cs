/*
 * Forwards the request for the data-access initialization access point to the shared common
 * initializer.
 */
using Ixnoria.Common.Shared.DataContainers.DBInitialization;

namespace Ixnoria.TheOverlord.EntryPoint
{
    public static class DALInitializer
    {
        public static DALInitializationAccessPoint GetAccessPoint() => Common.Initialization.DALInitializer.GetAccessPoint();
    }
}
