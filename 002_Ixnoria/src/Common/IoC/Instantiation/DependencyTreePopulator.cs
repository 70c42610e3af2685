/*
 * Expands a requested type breadth-first into a flat list of nodes, one level per loop pass. It
 * reads the parameter types of each implementation's single public constructor. Every node needs
 * exactly one registration whose condition currently holds, and a type repeated on its own
 * ancestor path throws. Nodes with a factory, or with an already stored global singleton, get no
 * children and become leaves for the resolver.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.Common.IoC.Instantiation
{
    internal class DependencyTreePopulator : IDisposable
    {
        private Dictionary<Type, object> _singletons;
        private Data.RegistrationList _registrationData;

        public DependencyTreePopulator(Dictionary<Type, object> singletons, Data.RegistrationList registrationData)
        {
            _singletons = singletons;
            _registrationData = registrationData;
        }

        public void PopulateTree(Type registeredType, List<DepencencyTreeNode> tree)
        {
            var rootNode = new DepencencyTreeNode(registeredType, null);
            tree.Add(rootNode);

            // Each pass takes only the nodes of currentLevel from the whole list. Children added
            // during the pass are one level deeper and wait for the next pass. The loop stops at
            // the first level with no nodes.
            var currentLevel = 0;
            while (true)
            {
                var currentLevelItems = tree
                    .Where(x => x.TreeLevel == currentLevel)
                    .ToArray();

                if (currentLevelItems.Length == 0)
                {
                    break;
                }

                foreach (var currentLevelItem in currentLevelItems)
                {
                    if (!_registrationData.Contains(currentLevelItem.RegisteredType))
                    {
                        throw new ArgumentException("Could not resolve type: " + currentLevelItem.RegisteredType.Name);
                    }

                    // Because no path may repeat a type, paths are bounded and the loop ends. For
                    // example, A needing B needing A throws when the second A is checked at level
                    // 2.
                    if (currentLevelItem.AncestorWithRegisteredTypeExists(currentLevelItem.RegisteredType))
                    {
                        throw new ArgumentException($"Cyclical dependency detected for type {currentLevelItem.RegisteredType.Name}");
                    }

                    var registrationUnits = _registrationData[currentLevelItem.RegisteredType]
                        .Where(x => x.ResolveCondition.Invoke())
                        .ToArray();

                    if (registrationUnits.Length > 1)
                    {
                        throw new ArgumentException("Multiple registrations for given type: " + currentLevelItem.RegisteredType.Name);
                    }

                    if (registrationUnits.Length == 0)
                    {
                        throw new ArgumentException("Could not resolve type: " + currentLevelItem.RegisteredType.Name);
                    }

                    var registrationUnit = registrationUnits.Single();

                    // The dictionary is keyed by implementation type, as the materializer stores
                    // singletons, so an already built singleton needs no dependency nodes.
                    if (!registrationUnit.FactoryMethodProvided && !_singletons.ContainsKey(registrationUnit.ImplementationType))
                    {
                        var implementationType = registrationUnit.ImplementationType;
                        var constructors = implementationType.GetConstructors();
                        // Single throws if the implementation has no public constructor or more
                        // than one.
                        var constructor = constructors.Single();
                        var dependenciesOfType = constructor.GetParameters()
                            .Select(p => p.ParameterType)
                            .ToArray();

                        // Children are added in parameter order, and the resolver passes child
                        // instances to the constructor in that order. A type needed twice gets two
                        // separate nodes.
                        foreach (var dependencyType in dependenciesOfType)
                        {
                            var dependencyNode = new DepencencyTreeNode(dependencyType, currentLevelItem);
                            currentLevelItem.Children.Add(dependencyNode);
                            tree.Add(dependencyNode);
                        }
                    }
                }

                currentLevel++;
            }
        }

        public void Dispose()
        {
            _singletons = null;
            _registrationData = null;
        }
    }
}
