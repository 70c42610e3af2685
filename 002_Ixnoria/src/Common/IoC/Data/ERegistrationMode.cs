namespace Ixnoria.Common.IoC.Data
{
    /// <summary>
    /// Enumerates the available registration modes.
    /// </summary>
    internal enum ERegistrationMode
    {
        /// <summary>
        /// The service will be registered in the IoC container as singleton.
        /// </summary>
        Singleton,

        /// <summary>
        /// IoC container will create new service object instance every time it is needed.
        /// </summary>
        InstancePerDependency,

        /// <summary>
        /// IoC container will create one service object instance per scope.
        /// </summary>
        InstancePerScope
    }
}
