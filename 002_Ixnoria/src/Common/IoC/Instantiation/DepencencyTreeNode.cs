/*
 * Holds one node of the resolution tree: the type to resolve, its parent and children, its depth,
 * and the instance the resolver fills in later.
 */
using System;
using System.Collections.Generic;

namespace Ixnoria.Common.IoC.Instantiation
{
    internal class DepencencyTreeNode
    {
        private readonly int _treeLevel;
        private readonly Type _registeredType;
        private readonly List<DepencencyTreeNode> _children;
        private readonly DepencencyTreeNode _parent;
        private object _instance;
        private bool _singletonExistsAmongAncestors;

        public DepencencyTreeNode(Type registeredType, DepencencyTreeNode parent)
        {
            _children = new List<DepencencyTreeNode>();

            _registeredType = registeredType;
            _parent = parent;
            // The root has level 0 and each child is one deeper, so a parameter of the root's
            // constructor sits at level 1. The populator and resolver both pick nodes by this
            // number.
            _treeLevel = parent == null ? 0 : parent.TreeLevel + 1;
        }

        public int TreeLevel => _treeLevel;
        public Type RegisteredType => _registeredType;
        public List<DepencencyTreeNode> Children => _children;
        public DepencencyTreeNode Parent => _parent;

        public object Instance
        {
            get => _instance;
            set => _instance = value;
        }

        public bool SingletonExistsAmongAncestors
        {
            get => _singletonExistsAmongAncestors;
            set => _singletonExistsAmongAncestors = value;
        }

        /// <summary>
        /// Walks up from the parent, not from this node, so a node is never matched against itself.
        /// Returns true at the first ancestor with the same type, which the populator treats as a
        /// cycle.
        /// </summary>
        public bool AncestorWithRegisteredTypeExists(Type registeredType)
        {
            var parent = Parent;
            while (true)
            {
                if (parent == null) return false;
                if (parent.RegisteredType == registeredType) return true;
                parent = parent.Parent;
            }
        }

        public override string ToString()
        {
            var childrenCount = Children?.Count.ToString() ?? "x";
            var parentMarker = Parent == null ? "*" : string.Empty;
            var instanceMarker = Instance == null ? "!" : string.Empty;

            // Gives e.g. [0:Ns.Foo:2*!] for a root with two children and no instance yet: * marks
            // the root and ! a missing instance.
            var description = $"[{TreeLevel}:{RegisteredType.FullName}:{childrenCount}{parentMarker}{instanceMarker}]";
            return description;
        }
    }
}
