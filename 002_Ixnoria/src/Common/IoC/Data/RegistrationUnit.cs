using System;

namespace Ixnoria.Common.IoC.Data
{
    /// <summary>
    /// Represents unit of data by which abstract data type is bound with concrete type that implements this data type. Additional data is supported like
    /// how given implementation will be treated by resolver (e.g. as instance or custom method) or under what conditions given type should be resolved.
    /// </summary>
    internal class RegistrationUnit
    {
        #region Class data
        /// <summary>
        /// Type by which object is registered.
        /// </summary>
        private readonly Type registeredType;

        /// <summary>
        /// Type by which object is associated.
        /// </summary>
        private readonly Type implementationType;

        /// <summary>
        /// Mode in which object has to be stored in container resolver.
        /// </summary>
        private readonly ERegistrationMode registrationMode;

        /// <summary>
        /// Custom method to be called for instance construction.
        /// </summary>
        private readonly Func<object> factoryMethod;

        /// <summary>
        /// Condition which has to be passed to allow for resolving of this object.
        /// </summary>
        private readonly Func<bool> resolveCondition;
        #endregion

        #region Construction
        /// <summary>
        /// Standard constructor for all data registrations described by class registration attributes.
        /// </summary>
        /// <param name="registeredType">Type by which object is registered.</param>
        /// <param name="registrationMode">Mode in which object has to be stored in container resolver.</param>
        /// <param name="resolveCondition">Condition which has to be passed to allow for resolving of this object.</param>
        public RegistrationUnit(Type registeredType, ERegistrationMode registrationMode, Func<bool> resolveCondition)
        {
            // All arguments are checked before any field is assigned, so a failing call throws
            // ArgumentNullException naming the parameter and no partly filled unit exists.
            ValidateArgument(registeredType, nameof(registeredType));
            ValidateArgument(resolveCondition, nameof(resolveCondition));

            this.registeredType = registeredType;
            // Without a separate implementation, the registered type is itself the type to
            // construct, so both properties return the same Type.
            this.implementationType = registeredType;
            // The mode is an enum and is not validated, so any value, including one outside the
            // defined members, is stored as given.
            this.registrationMode = registrationMode;
            this.resolveCondition = resolveCondition;
        }

        /// <summary>
        /// Enables binding to different type to be created during construction of rgistered type instance.
        /// </summary>
        /// <param name="registeredType">Type by which object is registered.</param>
        /// <param name="associatedType">Type by which registered type is binded.</param>
        /// <param name="registrationMode">Mode in which object has to be stored in container resolver.</param>
        /// <param name="resolveCondition">Condition which has to be passed to allow for resolving of this object.</param>
        public RegistrationUnit(Type registeredType, Type associatedType, ERegistrationMode registrationMode, Func<bool> resolveCondition)
        {
            ValidateArgument(registeredType, nameof(registeredType));
            ValidateArgument(associatedType, nameof(associatedType));
            ValidateArgument(resolveCondition, nameof(resolveCondition));

            this.registeredType = registeredType;
            // The associated type is only checked for null here; whether it can be assigned to the
            // registered type is not checked when the unit is built.
            this.implementationType = associatedType;
            this.registrationMode = registrationMode;
            this.resolveCondition = resolveCondition;
        }

        /// <summary>
        /// Is deticated to support registration with factory methods. Allows for specific method to be called instead of constructor during instance creation.
        /// </summary>
        /// <param name="registeredType">Type by which object is registered.</param>
        /// <param name="factoryMethod">Custom method to be called during each instance creation.</param>
        /// <param name="registrationMode">Mode in which object has to be stored in container resolver.</param>
        /// <param name="resolveCondition">Condition which has to be passed to allow for resolving of this object.</param>
        public RegistrationUnit(Type registeredType, Func<object> factoryMethod, ERegistrationMode registrationMode, Func<bool> resolveCondition)
        {
            ValidateArgument(registeredType, nameof(registeredType));
            ValidateArgument(factoryMethod, nameof(factoryMethod));
            ValidateArgument(resolveCondition, nameof(resolveCondition));

            this.registeredType = registeredType;
            // The implementation type stays equal to the registered type, because the factory
            // replaces the constructor and decides the actual object itself.
            this.implementationType = registeredType;
            this.registrationMode = registrationMode;
            this.resolveCondition = resolveCondition;
            // Only this constructor assigns the factory; the other two leave it null, so
            // FactoryMethodProvided is true only for units built here.
            this.factoryMethod = factoryMethod;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Type by which object is registered.
        /// </summary>
        public Type RegisteredType
        {
            // Never null; every constructor validates this argument.
            get { return this.registeredType; }
        }

        /// <summary>
        /// Type by which registered type is associated.
        /// </summary>
        public Type ImplementationType
        {
            // Never null; it is either the validated registered type or the validated associated
            // type.
            get { return this.implementationType; }
        }

        /// <summary>
        /// Mode in which object has to be stored in container resolver.
        /// </summary>
        public ERegistrationMode RegistrationMode
        {
            get { return this.registrationMode; }
        }

        /// <summary>
        /// Indicator if is there any custom method to be called for constructing instance.
        /// </summary>
        public bool FactoryMethodProvided
        {
            // This mirrors the constructor that was used: true only when the factory-method
            // overload built this unit.
            get { return !(this.FactoryMethod == null); }
        }

        /// <summary>
        /// Custom method to be called for instance construction.
        /// </summary>
        public Func<object> FactoryMethod
        {
            get { return this.factoryMethod; }
        }

        /// <summary>
        /// Condition which has to be passed to allow for resolving of this object.
        /// </summary>
        public Func<bool> ResolveCondition
        {
            // Never null, since every constructor rejects a missing condition; callers can invoke
            // it without a null check.
            get { return this.resolveCondition; }
        }
        #endregion

        #region System.object overrides
        public override string ToString()
        {
            // The helper appends a dash after each flag text, which then sits just before the
            // following bracket in the summary.
            Func<bool, string> boolToString = (condition) => (condition ? "yes" : string.Empty) + "-";

            var factoryMethodPresenceStr = boolToString(this.FactoryMethod == null);
            var resolveConditionPresenceStr = boolToString(this.ResolveCondition == null);

            // Type.Name omits the namespace and generic arguments, so two different types with the
            // same simple name appear identically in this summary.
            return "[" + this.RegisteredType.Name + "]-[" + this.ImplementationType.Name + "]-" + 
                string.Format("[{0}]-[{1}]", this.RegistrationMode, this.FactoryMethodProvided) +
                "-[factory method - " + factoryMethodPresenceStr + "]-[condition - " + resolveConditionPresenceStr;
        }
        #endregion

        #region Class routines
        /// <summary>
        /// Validation of given argument and throwing an exception otherwise.
        /// </summary>
        /// <param name="obj">Object to be validated.</param>
        /// <param name="argName">Nam of object representing an argument.</param>
        private static void ValidateArgument(object obj, string argName)
        {
            // Only null is rejected; any non-null object passes, including a delegate that throws
            // or a type that cannot be constructed.
            if (obj == null)
            {
                throw new ArgumentNullException(argName);
            }
        }
        #endregion
    }
}
