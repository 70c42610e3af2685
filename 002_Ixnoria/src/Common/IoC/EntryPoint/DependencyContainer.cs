/*
 * Resolves services from a fixed set of registrations handed over by DependencyContainerBuilder.
 * Each Resolve call builds a fresh DepencencyTree over those registrations and the container's
 * singleton dictionary, then disposes it. The dictionary is created once per container, so every
 * tree built by this container shares it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.IoC.Data;
using Ixnoria.Common.IoC.Instantiation;

namespace Ixnoria.Common.IoC.EntryPoint
{
    public class DependencyContainer
    {
        private readonly RegistrationList _registeredTypes;
        private readonly Dictionary<Type, Object> _singletons;

        internal DependencyContainer(RegistrationList registeredTypes)
        {
            _registeredTypes = registeredTypes;
            _singletons = new Dictionary<Type, Object>();
        }

        public TService Resolve<TService>()
            where TService : class
        {
            // The cast throws InvalidCastException when the resolved object is not a TService.
            return (TService)Resolve(typeof(TService));
        }

        public Object Resolve(Type service)
        {
            using (DepencencyTree depencencyTree = new DepencencyTree(_registeredTypes, _singletons))
            {
                Object resolvedService = depencencyTree.ResolveDependency(service);
                return resolvedService;
            }
        }

        public Type[] GetRegisteredTypes()
        {
            Type[] types = _registeredTypes.Select(x => x.RegisteredType).Distinct().ToArray();
            return types;
        }

        public Boolean IsRegistered(Type type)
        {
            // Compares RegisteredType exactly and ignores resolve conditions.
            Boolean isRegistered = _registeredTypes.Any(x => x.RegisteredType == type);
            return isRegistered;
        }
    }
}
