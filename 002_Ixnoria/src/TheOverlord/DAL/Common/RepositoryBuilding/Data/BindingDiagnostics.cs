/*
 * Holds the diagnostics for one binding step: the two Types that were bound, their names, the
 * elapsed time from the base class, and both sides' items as plain object arrays. Setting either
 * Type through its property also records that type's name, so a type and its name always change
 * together. The object arrays carry JsonIgnore, so the serialized form keeps the types, names and
 * elapsed time but drops the data. The generic subclass adds strongly typed arrays for the same
 * two sides, also left out of JSON.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Newtonsoft.Json;


namespace Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data
{
    public abstract class BindingDiagnostics : SingleDignosticsBase
    {
        private Type _firstEndOfBinding;
        private string _firstEndOfBindingName;
        private Type _secondEndOfBinding;
        private string _secondEndOfBindingName;
        private readonly object[] _boxedFirstEndOfBindingCollection;
        private readonly object[] _boxedSecondEndOfBindingCollection;

        /// <summary>
        /// Both types are set through their property setters. Those setters read value.Name, so
        /// passing a null type throws a NullReferenceException during construction.
        /// </summary>
        protected BindingDiagnostics(Type firstEndOfBinding, Type secondEndOfBinding, TimeSpan elapsedTime, IEnumerable<object> boxedFirstEndOfBindingCollection, IEnumerable<object> boxedSecondEndOfBindingCollection) : base(elapsedTime)
        {
            FirstEndOfBinding = firstEndOfBinding;
            SecondEndOfBinding = secondEndOfBinding;

            // A null collection becomes an empty array, so BoxedFirstEndOfBindingCollection is
            // never null. ToArray takes a snapshot, so later changes to the source enumerable do
            // not show up here.
            _boxedFirstEndOfBindingCollection = boxedFirstEndOfBindingCollection?.ToArray() ?? Array.Empty<object>();
            _boxedSecondEndOfBindingCollection = boxedSecondEndOfBindingCollection?.ToArray() ?? Array.Empty<object>();
        }
        
        public string FirstEndOfBindingName
        {
            get => _firstEndOfBindingName;
            private set => _firstEndOfBindingName = value;
        }

        public Type FirstEndOfBinding
        {
            get => _firstEndOfBinding;
            // The setter keeps FirstEndOfBindingName in step with the type, so the name never has
            // to be set on its own.
            private set
            {
                _firstEndOfBinding = value;
                FirstEndOfBindingName = value.Name;
            }
        }

        public string SecondEndOfBindingName
        {
            get => _secondEndOfBindingName;
            private set => _secondEndOfBindingName = value;
        }

        public Type SecondEndOfBinding
        {
            get => _secondEndOfBinding;
            private set
            {
                _secondEndOfBinding = value;
                SecondEndOfBindingName = value.Name;
            }
        }

        /// <summary>
        /// This is left out of serialization, so diagnostics JSON stays small no matter how many
        /// items were bound.
        /// </summary>
        [JsonIgnore]
        public object[] BoxedFirstEndOfBindingCollection => _boxedFirstEndOfBindingCollection;

        [JsonIgnore]
        public object[] BoxedSecondEndOfBindingCollection => _boxedSecondEndOfBindingCollection;
    }

    public partial class BindingDiagnostics<T_FirstEndOfBinding, T_SecondEndOfBinding> : BindingDiagnostics
    {
        /// <summary>
        /// These are the same two sides as the boxed arrays, but in their element types. They are
        /// readonly, so they can only be assigned during construction.
        /// </summary>
        private readonly T_FirstEndOfBinding[] _firstEndOfBindingCollection;
        private readonly T_SecondEndOfBinding[] _secondEndOfBindingCollection;

        /// <summary>
        /// Like the boxed arrays, this is kept out of JSON output.
        /// </summary>
        [JsonIgnore]
        public T_FirstEndOfBinding[] FirstEndOfBindingCollection => _firstEndOfBindingCollection;

        [JsonIgnore]
        public T_SecondEndOfBinding[] SecondEndOfBindingCollection => _secondEndOfBindingCollection;
    }
}
