/*
 * Abstract base for units that do their work in Bind and may record two types, which are read only
 * by ToString to name the bound pair.
 */
using System;
using Ixnoria.Utils;

namespace Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction
{
    public abstract class BinderBase<T_Config> : RepositoryDependentUnit<T_Config> where T_Config : RepositoryConfig
    {
        private readonly Type _bindType1;
        private readonly Type _bindType2;
        public abstract void Bind();

        protected BinderBase()
        {
        }

        protected BinderBase(Type bindType1, Type bindType2)
        {
            _bindType1 = bindType1;
            _bindType2 = bindType2;
        }

        public override string ToString()
        {
            return "BindFeeder: " + _bindType1.Name + " with " + _bindType2.Name;
        }
    }
}
