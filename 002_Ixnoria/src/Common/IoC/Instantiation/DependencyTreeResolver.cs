/*
 * Builds instances for a populated node list from the deepest level up to the root, so a node's
 * children hold instances before the node itself is created. For each node it selects the single
 * registration whose condition holds. It then dispatches to the materializer on factory versus
 * constructor and on the registration mode. Singleton and per-scope nodes then flag all their
 * descendants.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.IoC.Data;

namespace Ixnoria.Common.IoC.Instantiation
{
    internal class DependencyTreeResolver : IDisposable
    {
        private readonly InstanceMaterializer _instanceMaterializer;
        private Data.RegistrationList _registrationData;

        public DependencyTreeResolver(Dictionary<Type, object> singletons, Data.RegistrationList registrationData)
        {
            _instanceMaterializer = new InstanceMaterializer(singletons);
            _registrationData = registrationData;
        }

        public object ResolveDependency(Type typeToProcess, List<DepencencyTreeNode> tree)
        {
            // After population the list always holds the root, so Max has at least one element.
            var bottomMostLevel = tree.Max(x => x.TreeLevel);

            var currentLevel = bottomMostLevel;
            while (currentLevel >= 0)
            {
                var currentLevelItems = tree
                    .Where(x => x.TreeLevel == currentLevel)
                    .ToArray();

                // Nodes of one level read only the instances of deeper levels, so their order
                // within a level does not matter.
                foreach (var currentLevelItem in currentLevelItems)
                {
                    ResolveCurrentNodeWithDependencies(currentLevelItem);
                }

                currentLevel--;
            }

            // Exactly one node has level 0, the root added by the populator, and its instance is
            // the result.
            var root = tree.Single(x => x.TreeLevel == 0);

            var instance = root.Instance;
            return instance;
        }

        private void ResolveCurrentNodeWithDependencies(DepencencyTreeNode node)
        {
            // A flagged node is left without an instance of its own.
            if (node.SingletonExistsAmongAncestors)
            {
                return;
            }

            if (!_registrationData.Contains(node.RegisteredType))
            {
                throw new ArgumentException("Could not resolve type: " + node.RegisteredType.Name);
            }

            // The same selection as in the populator: no matching unit, or more than one, is an
            // error.
            var registrationUnits = _registrationData[node.RegisteredType]
                .Where(x => x.ResolveCondition.Invoke())
                .ToArray();

            if (registrationUnits.Length > 1)
            {
                throw new ArgumentException("Multiple registrations for given type: " + node.RegisteredType.Name);
            }

            if (registrationUnits.Length == 0)
            {
                throw new ArgumentException("Could not resolve type: " + node.RegisteredType.Name);
            }

            var registrationUnit = registrationUnits.Single();

            // A singleton is handled as a global one.
            if (registrationUnit.FactoryMethodProvided && registrationUnit.RegistrationMode == ERegistrationMode.Singleton)
            {
                node.Instance = _instanceMaterializer.GetSingletonWithFactory(registrationUnit);
            }
            else if (registrationUnit.FactoryMethodProvided && registrationUnit.RegistrationMode == ERegistrationMode.InstancePerDependency)
            {
                node.Instance = _instanceMaterializer.GetInstancePerDependencyWithFactory(registrationUnit);
            }
            else if (registrationUnit.FactoryMethodProvided && registrationUnit.RegistrationMode == ERegistrationMode.InstancePerScope)
            {
                node.Instance = _instanceMaterializer.GetInstancePerScopeWithFactory(registrationUnit);
            }
            else if (!registrationUnit.FactoryMethodProvided && registrationUnit.RegistrationMode == ERegistrationMode.Singleton)
            {
                // Children.Select is lazy, so child instances are read only when the materializer
                // runs the provider. If the singleton already exists, the populator gave this node
                // no children and the cached instance is returned without the empty list being
                // used.
                node.Instance = _instanceMaterializer.GetSingletonWithActivator(registrationUnit.ImplementationType, node.Children.Select(x => x.Instance));
            }
            else if (!registrationUnit.FactoryMethodProvided && registrationUnit.RegistrationMode == ERegistrationMode.InstancePerDependency)
            {
                node.Instance = _instanceMaterializer.GetInstancePerDependencyWithActivator(registrationUnit.ImplementationType, node.Children.Select(x => x.Instance));
            }
            else if (!registrationUnit.FactoryMethodProvided && registrationUnit.RegistrationMode == ERegistrationMode.InstancePerScope)
            {
                // Per-scope nodes always get children from the populator. Their dependencies are
                // built before the scope cache is checked and go unused if an instance is already
                // cached.
                node.Instance = _instanceMaterializer.GetInstancePerScopeWithActivator(registrationUnit.ImplementationType, node.Children.Select(x => x.Instance));
            }
            else
            {
                // Reached only for a mode value other than these three.
                throw new InvalidOperationException("Invalid registration data");
            }

            // Per-dependency instances leave their subtree unflagged; only the two shared modes
            // flag it.
            if (registrationUnit.RegistrationMode == ERegistrationMode.Singleton || registrationUnit.RegistrationMode == ERegistrationMode.InstancePerScope)
            {
                NotifyChildrenAboutSingleton(node);
            }
        }

        /// <summary>
        /// Recurses down every branch, setting the flag on each descendant, not only on direct
        /// children.
        /// </summary>
        private void NotifyChildrenAboutSingleton(DepencencyTreeNode node)
        {
            foreach (var child in node.Children)
            {
                child.SingletonExistsAmongAncestors = true;
                NotifyChildrenAboutSingleton(child);
            }
        }

        /// <summary>
        /// Disposing the materializer clears the per-scope instances; the registration list itself
        /// is left untouched.
        /// </summary>
        public void Dispose()
        {
            _registrationData = null;
            _instanceMaterializer?.Dispose();
        }
    }
}
