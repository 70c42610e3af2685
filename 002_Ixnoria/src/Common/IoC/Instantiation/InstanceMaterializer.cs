/*
 * Creates or looks up instances for the three registration modes. Singleton requests go to a
 * dictionary shared with the caller, and per-scope requests go to a dictionary this object creates
 * for itself. Per-dependency requests run the provider each time without caching. The factory
 * variants call the registration's delegate; the activator variants call a constructor with the
 * given dependency instances in order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.IoC.Data;

namespace Ixnoria.Common.IoC.Instantiation
{
    internal class InstanceMaterializer : IDisposable
    {
        /// <summary>
        /// The same object as the singletons dictionary the populator checks, so a type stored here
        /// stops the populator from expanding its constructor.
        /// </summary>
        private Dictionary<Type, object> _singletonsGlobal;
        /// <summary>
        /// Created per materializer, so per-scope instances are shared only among resolutions that
        /// go through this instance.
        /// </summary>
        private Dictionary<Type, object> _singletonsPerScope;

        public InstanceMaterializer(Dictionary<Type, object> singletons)
        {
            _singletonsGlobal = singletons;
            _singletonsPerScope = new Dictionary<Type, object>();
        }

        public object GetSingletonWithFactory(RegistrationUnit registrationData)
        {
            var instanceProvider = registrationData.FactoryMethod;
            var instanceOfImplementation = GetSingletonGlobal(registrationData.ImplementationType, instanceProvider);
            return instanceOfImplementation;
        }

        public object GetSingletonWithActivator(Type implementationType, IEnumerable<object> dependenciesOfTypeToInstantiate)
        {
            // The provider runs only when no instance is cached, so the dependency sequence is
            // enumerated only then.
            Func<object> instanceProvider = () => CreateInstance(implementationType, dependenciesOfTypeToInstantiate);
            var instanceOfImplementation = GetSingletonGlobal(implementationType, instanceProvider);
            return instanceOfImplementation;
        }

        public object GetInstancePerScopeWithFactory(RegistrationUnit registrationData)
        {
            var instanceProvider = registrationData.FactoryMethod;
            var instanceOfImplementation = GetSingletonPerScope(registrationData.ImplementationType, instanceProvider);
            return instanceOfImplementation;
        }

        public object GetInstancePerScopeWithActivator(Type implementationType, IEnumerable<object> dependenciesOfTypeToInstantiate)
        {
            Func<object> instanceProvider = () => CreateInstance(implementationType, dependenciesOfTypeToInstantiate);
            var instanceOfImplementation = GetSingletonPerScope(implementationType, instanceProvider);
            return instanceOfImplementation;
        }

        public object GetInstancePerDependencyWithFactory(RegistrationUnit registrationData)
        {
            // No caching: the factory runs on every request for this node.
            var instanceOfImplementation = registrationData.FactoryMethod.Invoke();
            return instanceOfImplementation;
        }

        public object GetInstancePerDependencyWithActivator(Type implementationType, IEnumerable<object> dependenciesOfTypeToInstantiate)
        {
            var instanceOfImplementation = CreateInstance(implementationType, dependenciesOfTypeToInstantiate);
            return instanceOfImplementation;
        }

        private object GetSingletonGlobal(Type implementationType, Func<object> instanceProvider)
        {
            return GetSingleton(implementationType, instanceProvider, _singletonsGlobal);
        }

        private object GetSingletonPerScope(Type implementationType, Func<object> instanceProvider)
        {
            return GetSingleton(implementationType, instanceProvider, _singletonsPerScope);
        }

        /// <summary>
        /// The lookup and the add are taken under one lock, so threads that race never create two
        /// instances or read the dictionary while it grows. The lock is the dictionary itself.
        /// </summary>
        private object GetSingleton(Type implementationType, Func<object> instanceProvider, Dictionary<Type, object> singletons)
        {
            lock (singletons)
            {
                if (singletons.TryGetValue(implementationType, out var instanceOfImplementation))
                {
                    return instanceOfImplementation;
                }

                // A null from the provider is stored too, and later lookups return that null
                // without calling the provider again.
                instanceOfImplementation = instanceProvider.Invoke();
                singletons.Add(implementationType, instanceOfImplementation);

                return instanceOfImplementation;
            }
        }

        private object CreateInstance(Type implementationType, IEnumerable<object> dependenciesOfImplementationType)
        {
            // ToArray enumerates the lazy sequence built by the resolver, which is when the child
            // instances are actually read.
            var renderedDependenciesOfImplementationType = dependenciesOfImplementationType?.ToArray() ?? throw new ArgumentNullException(nameof(dependenciesOfImplementationType));
            
            // Activator picks the public constructor matching these arguments. A mismatch, or a
            // constructor that throws, surfaces as an exception here.
            var instanceOfImplementation = Activator.CreateInstance(implementationType, renderedDependenciesOfImplementationType);
            return instanceOfImplementation;
        }

        public void Dispose()
        {
            // Only the reference is dropped, so the shared dictionary keeps its contents. The
            // per-scope dictionary is cleared because this object created it.
            _singletonsGlobal = null;
            _singletonsPerScope?.Clear();
            _singletonsPerScope = null;
        }
    }
}
