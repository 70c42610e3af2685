/*
 * Collects service registrations through a fluent API and turns them into a DependencyContainer.
 * Each generic Register method only turns its type arguments into Type objects and forwards to one
 * of nine Type-based overloads, three per lifetime mode. Those overloads pack service,
 * implementation or factory, the ERegistrationMode and a resolve condition into a
 * RegistrationUnit. RegisterInternal then validates the unit before appending it. A builder from
 * Create serves a single Build: afterwards its list is null, and any further registration or Build
 * throws.
 */
using System;
using Ixnoria.Common.IoC.Data;
using Ixnoria.Common.IoC.Validation;

namespace Ixnoria.Common.IoC.EntryPoint
{
    public class DependencyContainerBuilder
    {
        /// <summary>
        /// Shared always-true condition that replaces a null resolveCondition, so every stored unit
        /// holds a non-null condition.
        /// </summary>
        private static readonly Func<Boolean> CONDITION_TRUE = () => true;

        private readonly TypeValidator _validator;

        /// <summary>
        /// Not readonly because Build sets it to null to retire the builder.
        /// </summary>
        private RegistrationList _registeredTypes;

        private DependencyContainerBuilder()
        {
            _validator = new TypeValidator();
            _registeredTypes = new RegistrationList();
        }

        /// <summary>
        /// The only way to obtain a builder, since the constructor is private; each call returns a
        /// fresh builder with its own validator and an empty list.
        /// </summary>
        public static DependencyContainerBuilder Create()
        {
            DependencyContainerBuilder builder = new DependencyContainerBuilder();
            return builder;
        }

        /// <summary>
        /// The constraint TImplementation : TService proves assignability at compile time; the Type
        /// overloads have no such check and rely on RegisterInternal's validation alone.
        /// </summary>
        public DependencyContainerBuilder RegisterInstancePerDependency<TService, TImplementation>(Func<Boolean> resolveCondition = null)
            where TService : class
            where TImplementation : class, TService
        {
            Type service = typeof(TService);
            Type implementation = typeof(TImplementation);

            // Forwards to the Type overload, so generic and non-generic registrations produce the
            // same unit.
            return RegisterInstancePerDependency(service, implementation, resolveCondition);
        }

        /// <summary>
        /// The implementation type is registered alone, with no separate service type.
        /// </summary>
        public DependencyContainerBuilder RegisterInstancePerDependency<TImplementation>(Func<Boolean> resolveCondition = null)
            where TImplementation : class
        {
            Type implementation = typeof(TImplementation);
            return RegisterInstancePerDependency(implementation, resolveCondition);
        }

        public DependencyContainerBuilder RegisterInstancePerDependency<TService>(Func<TService> factoryMethod, Func<Boolean> resolveCondition = null)
            where TService : class
        {
            Type service = typeof(TService);
            // Func<TService> converts to the Func<Object> parameter through delegate covariance,
            // which requires TService to be a reference type, hence the class constraint.
            return RegisterInstancePerDependency(service, factoryMethod, resolveCondition);
        }

        /// <summary>
        /// Returns this so registrations can be chained, e.g.
        /// Create().RegisterSingleton&lt;A&gt;().RegisterInstancePerDependency&lt;IB,
        /// B&gt;().Build().
        /// </summary>
        public DependencyContainerBuilder RegisterInstancePerDependency(Type service, Type implementation, Func<Boolean> resolveCondition = null)
        {
            // A null condition becomes CONDITION_TRUE, which returns true on every call.
            RegistrationUnit unit = new RegistrationUnit(service, implementation, ERegistrationMode.InstancePerDependency, resolveCondition ?? CONDITION_TRUE);
            RegisterInternal(unit);
            return this;
        }

        /// <summary>
        /// Uses the RegistrationUnit constructor that takes no service type.
        /// </summary>
        public DependencyContainerBuilder RegisterInstancePerDependency(Type implementation, Func<Boolean> resolveCondition = null)
        {
            RegistrationUnit unit = new RegistrationUnit(implementation, ERegistrationMode.InstancePerDependency, resolveCondition ?? CONDITION_TRUE);
            RegisterInternal(unit);
            return this;
        }

        /// <summary>
        /// The factory is stored untyped as Func&lt;Object&gt;; the objects it returns are not
        /// checked against service at registration time.
        /// </summary>
        public DependencyContainerBuilder RegisterInstancePerDependency(Type service, Func<Object> factoryMethod, Func<Boolean> resolveCondition = null)
        {
            RegistrationUnit unit = new RegistrationUnit(service, factoryMethod, ERegistrationMode.InstancePerDependency, resolveCondition ?? CONDITION_TRUE);
            RegisterInternal(unit);
            return this;
        }

        /// <summary>
        /// Same three shapes as the InstancePerDependency overloads; only the stored mode differs,
        /// here ERegistrationMode.Singleton.
        /// </summary>
        public DependencyContainerBuilder RegisterSingleton<TService, TImplementation>(Func<Boolean> resolveCondition = null)
            where TService : class
            where TImplementation : class, TService
        {
            Type service = typeof(TService);
            Type implementation = typeof(TImplementation);

            return RegisterSingleton(service, implementation, resolveCondition);
        }

        public DependencyContainerBuilder RegisterSingleton<TImplementation>(Func<Boolean> resolveCondition = null)
            where TImplementation : class
        {
            Type implementation = typeof(TImplementation);
            return RegisterSingleton(implementation, resolveCondition);
        }

        public DependencyContainerBuilder RegisterSingleton<TService>(Func<TService> factoryMethod, Func<Boolean> resolveCondition = null)
            where TService : class
        {
            Type service = typeof(TService);
            return RegisterSingleton(service, factoryMethod, resolveCondition);
        }

        public DependencyContainerBuilder RegisterSingleton(Type service, Type implementation, Func<Boolean> resolveCondition = null)
        {
            RegistrationUnit unit = new RegistrationUnit(service, implementation, ERegistrationMode.Singleton, resolveCondition ?? CONDITION_TRUE);
            RegisterInternal(unit);
            return this;
        }

        public DependencyContainerBuilder RegisterSingleton(Type implementation, Func<Boolean> resolveCondition = null)
        {
            RegistrationUnit unit = new RegistrationUnit(implementation, ERegistrationMode.Singleton, resolveCondition ?? CONDITION_TRUE);
            RegisterInternal(unit);
            return this;
        }

        public DependencyContainerBuilder RegisterSingleton(Type service, Func<Object> factoryMethod, Func<Boolean> resolveCondition = null)
        {
            RegistrationUnit unit = new RegistrationUnit(service, factoryMethod, ERegistrationMode.Singleton, resolveCondition ?? CONDITION_TRUE);
            RegisterInternal(unit);
            return this;
        }

        /// <summary>
        /// Same three shapes again, with ERegistrationMode.InstancePerScope stored in the unit.
        /// </summary>
        public DependencyContainerBuilder RegisterInstancePerScope<TService, TImplementation>(Func<Boolean> resolveCondition = null)
            where TService : class
            where TImplementation : class, TService
        {
            Type service = typeof(TService);
            Type implementation = typeof(TImplementation);

            return RegisterInstancePerScope(service, implementation, resolveCondition);
        }

        public DependencyContainerBuilder RegisterInstancePerScope<TImplementation>(Func<Boolean> resolveCondition = null)
            where TImplementation : class
        {
            Type implementation = typeof(TImplementation);
            return RegisterInstancePerScope(implementation, resolveCondition);
        }

        public DependencyContainerBuilder RegisterInstancePerScope<TService>(Func<TService> factoryMethod, Func<Boolean> resolveCondition = null)
            where TService : class
        {
            Type service = typeof(TService);
            return RegisterInstancePerScope(service, factoryMethod, resolveCondition);
        }

        public DependencyContainerBuilder RegisterInstancePerScope(Type service, Type implementation, Func<Boolean> resolveCondition = null)
        {
            RegistrationUnit unit = new RegistrationUnit(service, implementation, ERegistrationMode.InstancePerScope, resolveCondition ?? CONDITION_TRUE);
            RegisterInternal(unit);
            return this;
        }

        public DependencyContainerBuilder RegisterInstancePerScope(Type implementation, Func<Boolean> resolveCondition = null)
        {
            RegistrationUnit unit = new RegistrationUnit(implementation, ERegistrationMode.InstancePerScope, resolveCondition ?? CONDITION_TRUE);
            RegisterInternal(unit);
            return this;
        }

        public DependencyContainerBuilder RegisterInstancePerScope(Type service, Func<Object> factoryMethod, Func<Boolean> resolveCondition = null)
        {
            RegistrationUnit unit = new RegistrationUnit(service, factoryMethod, ERegistrationMode.InstancePerScope, resolveCondition ?? CONDITION_TRUE);
            RegisterInternal(unit);
            return this;
        }

        /// <summary>
        /// Hands the container a new RegistrationList built from the collected units, then clears
        /// and nulls the builder's list, so a second Build or any later registration throws.
        /// </summary>
        public DependencyContainer Build()
        {
            DependencyContainer container = new DependencyContainer(new RegistrationList(_registeredTypes));

            _registeredTypes.Clear();
            _registeredTypes = null;

            return container;
        }

        /// <summary>
        /// Validation runs per unit at registration time. An invalid unit throws
        /// InvalidOperationException with the validator's message and is never added, while units
        /// accepted earlier stay in the list.
        /// </summary>
        private void RegisterInternal(RegistrationUnit unit)
        {
            TypeValidationResult result = _validator.ValidateRegisteredType(unit);

            if (!result.IsValid)
            {
                throw new InvalidOperationException(result.ExceptionMessage);
            }

            // Units are appended in call order; this list is what Build passes on.
            _registeredTypes.Add(unit);
        }
    }
}
