/*
 * Resolves a requested type in two passes over a new list of nodes. First the populator walks
 * constructor parameters outward from the type. Then the resolver builds instances from the
 * deepest level back up to the root. Both passes share the singletons dictionary and the
 * registration list given here. The resolver lives as long as this object, so per-scope instances
 * are reused across calls.
 */
using System;
using System.Collections.Generic;
using Ixnoria.Common.IoC.Data;

namespace Ixnoria.Common.IoC.Instantiation
{
    internal class DepencencyTree : IDisposable
    {
        private readonly DependencyTreePopulator _populator;
        private readonly DependencyTreeResolver _resolver;

        public DepencencyTree(RegistrationList registrationData, Dictionary<Type, object> singletons)
        {
            _populator = new DependencyTreePopulator(singletons, registrationData);
            _resolver = new DependencyTreeResolver(singletons, registrationData);
        }

        public T ResolveDependency<T>() where T : class
        {
            var instanceOfT = (T) ResolveDependency(typeof(T));
            return instanceOfT;
        }

        public object ResolveDependency(Type typeToProcess)
        {
            // A new list on each call, so nodes from earlier resolutions never mix into this one.
            var tree = new List<DepencencyTreeNode>();
            _populator.PopulateTree(typeToProcess, tree);
            var instanceOfT = _resolver.ResolveDependency(typeToProcess, tree);
            return instanceOfT;
        }

        public void Dispose()
        {
            _populator?.Dispose();
            _resolver?.Dispose();
        }
    }
}
