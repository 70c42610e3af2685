/*
 * Builds one dependency container per manager, lazily on first use, from two tables of builder
 * actions keyed by registered type. Derived classes fill the default table through the protected
 * Add methods, called from ConfigureDefaultDependencies. Callers fill the external table through
 * the public Override methods. The first call to GetInstance, IsRegistered, GetRegisteredTypes,
 * GetObjectsOfType or InitializeContainer builds the container, so overrides must be recorded
 * before that. Later Override calls change only the table, not the container already built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.IoC.Data;

namespace Ixnoria.Common.IoC.EntryPoint
{
    public abstract class DependencyManagerBase
    {
        /// <summary>
        /// One lock per manager instance, so separate managers build their own containers
        /// independently.
        /// </summary>
        private readonly object INITIALIZATION_LOCK;
        /// <summary>
        /// Default registrations, with one action per type; a later Add for the same type replaces
        /// the earlier action.
        /// </summary>
        private readonly Dictionary<Type, Action<DependencyContainerBuilder>> _defaultConfiguration;
        /// <summary>
        /// Override registrations; a type recorded here makes later default Add calls for that type
        /// do nothing.
        /// </summary>
        private readonly Dictionary<Type, Action<DependencyContainerBuilder>> _externalConfiguration;
        /// <summary>
        /// Null until InitializeContainer completes; once assigned it is never replaced.
        /// </summary>
        private DependencyContainer? _innerContainer;

        protected DependencyManagerBase()
        {
            INITIALIZATION_LOCK = new object();
            _defaultConfiguration = new Dictionary<Type, Action<DependencyContainerBuilder>>();
            _externalConfiguration = new Dictionary<Type, Action<DependencyContainerBuilder>>();
        }

        protected abstract void ConfigureDefaultDependencies();

        public T GetInstance<T>() where T : class
        {
            Type typeToResolve = typeof(T);
            object instance = GetInstance(typeToResolve);
            // A hard cast, so it throws InvalidCastException if the container returns an object
            // that is not a T.
            T resolvedObject = (T)instance;

            return resolvedObject;
        }

        public object GetInstance(Type typeToResolve)
        {
            // Ensures _innerContainer is set before it is dereferenced on the next line.
            InitializeContainer();

            object resolvedObject = this._innerContainer.Resolve(typeToResolve);

            return resolvedObject;
        }

        /// <summary>
        /// Like every other public query here, this forces the container to be built, after which
        /// Override calls no longer take effect.
        /// </summary>
        public bool IsRegistered<T>()
        {
            Type typeToCheck = typeof(T);
            bool isCorrectlyRegistred = IsRegistered(typeToCheck);

            return isCorrectlyRegistred;
        }

        public bool IsRegistered(Type type)
        {
            InitializeContainer();
            bool denotesCorrectedlyRegisteredType = this._innerContainer.IsRegistered(type);

            return denotesCorrectedlyRegisteredType;
        }

        public Type[] GetRegisteredTypes() 
        {
            InitializeContainer();
            Type[] registeredTypes = _innerContainer.GetRegisteredTypes();

            return registeredTypes;
        }

        public void InitializeContainer()
        {
            // Fast path that skips the lock once the container exists.
            if (_innerContainer is not null)
                return;

            lock (INITIALIZATION_LOCK)
            {
                if(_innerContainer is not null) // to ensure that previous lock has already created container 
                    return;

                DependencyContainerBuilder containerBuilder = DependencyContainerBuilder.Create();

                // Runs the derived class's registrations inside the lock and after any Override
                // calls already made, so AddDefaultConfiguration skips overridden types. If Build
                // throws, _innerContainer stays null and the next call reruns this step;
                // replacement in AddToDictionaryProperly keeps the tables from growing duplicate
                // keys.
                ConfigureDefaultDependencies();
                // External actions reach the builder before default ones. A type sits in both
                // tables only when an Override call came after the default Add for that type; both
                // actions are then applied, external first.
                ApplyRegistrationsToContainer(containerBuilder, _externalConfiguration);
                ApplyRegistrationsToContainer(containerBuilder, _defaultConfiguration);

                DependencyContainer container = containerBuilder.Build();
                _innerContainer = container;
            }
        }

        public T[] GetObjectsOfType<T>()
        {
            InitializeContainer();

            Type[] availableTypes = GetRegisteredTypes();
            // Filters registered types by assignability to T and resolves each one. For example,
            // with IFoo, Bar (implementing IFoo) and Baz registered, GetObjectsOfType<IFoo>()
            // resolves IFoo and Bar, giving two objects.
            T[] resolvedObjects = availableTypes.Where(x => typeof(T).IsAssignableFrom(x)).Select(x => (T)GetInstance(x)).ToArray();

            return resolvedObjects;
        }

        /// <summary>
        /// Keyed by TService, so this replaces any earlier override for TService, whatever
        /// implementation that override named.
        /// </summary>
        public void OverrideInstancePerDependency<TService, TImplementation> (Func<bool>? resolveCondition = default)
            where TService : class
            where TImplementation : class, TService
        {
            // The local function only captures the arguments; the builder call happens later, when
            // InitializeContainer applies the table.
            void action(DependencyContainerBuilder builder) => builder.RegisterInstancePerDependency<TService, TImplementation>(resolveCondition);

            AddExternalConfiguration<TService>(action);
        }

        public void OverrideSingleton<TService, TImplementation>(Func<bool>? resolveCondition = default)
            where TService : class
            where TImplementation : class, TService
        {
            void action(DependencyContainerBuilder builder) => builder.RegisterSingleton<TService, TImplementation>(resolveCondition);

            AddExternalConfiguration<TService>(action);
        }

        public void OverrideInstancePerScope<TService, TImplementation>(Func<bool>? resolveCondition = default)
            where TService : class
            where TImplementation : class, TService
        {
            void action(DependencyContainerBuilder builder) => builder.RegisterInstancePerScope<TService, TImplementation>(resolveCondition);

            AddExternalConfiguration<TService>(action);
        }

        /// <summary>
        /// Keyed by the implementation type itself, which is registered as its own service.
        /// </summary>
        public void OverrideInstancePerDependency<TImplementation> (Func<bool>? resolveCondition = default)
            where TImplementation : class
        {
            void action(DependencyContainerBuilder builder) => builder.RegisterInstancePerDependency<TImplementation>(resolveCondition);

            AddExternalConfiguration<TImplementation>(action);
        }

        public void OverrideSingleton<TImplementation>(Func<bool>? resolveCondition = default)
            where TImplementation : class
        {
            void action(DependencyContainerBuilder builder) => builder.RegisterSingleton<TImplementation>(resolveCondition);

            AddExternalConfiguration<TImplementation>(action);
        }

        public void OverrideInstancePerScope<TImplementation> (Func<bool>? resolveCondition = default)
            where TImplementation : class
        {
            void action(DependencyContainerBuilder builder) => builder.RegisterInstancePerScope<TImplementation>(resolveCondition);

            AddExternalConfiguration<TImplementation>(action);
        }

        /// <summary>
        /// The factory is captured and handed to the builder at build time; it is not invoked here.
        /// </summary>
        public void OverrideInstancePerDependency<TService> (Func<TService> factoryMethod, Func<bool>? resolveCondition = default)
            where TService : class
        {
            void action(DependencyContainerBuilder builder) => builder.RegisterInstancePerDependency<TService>(factoryMethod, resolveCondition);

            AddExternalConfiguration<TService>(action);
        }

        public void OverrideSingleton<TService> (Func<TService> factoryMethod, Func<bool>? resolveCondition = default)
            where TService : class
        {
            void action(DependencyContainerBuilder builder) => builder.RegisterSingleton<TService>(factoryMethod, resolveCondition);

            AddExternalConfiguration<TService>(action);
        }

        public void OverrideInstancePerScope<TService> (Func<TService> factoryMethod, Func<bool>? resolveCondition = default)
            where TService : class
        {
            void action(DependencyContainerBuilder builder) => builder.RegisterInstancePerScope<TService>(factoryMethod, resolveCondition);

            AddExternalConfiguration<TService>(action);
        }


        /// <summary>
        /// Has no effect if an override for TService was already recorded.
        /// </summary>
        protected void AddInstancePerDependency<TService, TImplementation>(Func<bool>? resolveCondition = default)
            where TService : class
            where TImplementation : class, TService
        {
            void action(DependencyContainerBuilder builder) => builder.RegisterInstancePerDependency<TService, TImplementation>(resolveCondition);

            AddDefaultConfiguration<TService>(action);
        }

        protected void AddSingleton<TService, TImplementation>(Func<bool>? resolveCondition = default)
            where TService : class
            where TImplementation : class, TService
        {
            void action(DependencyContainerBuilder builder) => builder.RegisterSingleton<TService, TImplementation>(resolveCondition);

            AddDefaultConfiguration<TService>(action);
        }

        protected void AddInstancePerScope<TService, TImplementation>(Func<bool>? resolveCondition = default)
            where TService : class
            where TImplementation : class, TService
        {
            void action(DependencyContainerBuilder builder) => builder.RegisterInstancePerScope<TService, TImplementation>(resolveCondition);

            AddDefaultConfiguration<TService>(action);
        }

        /// <summary>
        /// Keyed by TImplementation, so it is skipped when an override for that concrete type
        /// exists.
        /// </summary>
        protected void AddInstancePerDependency<TImplementation>(Func<bool>? resolveCondition = default)
            where TImplementation : class
        {
            void action(DependencyContainerBuilder builder) => builder.RegisterInstancePerDependency<TImplementation>(resolveCondition);

            AddDefaultConfiguration<TImplementation>(action);
        }

        protected void AddSingleton<TImplementation>(Func<bool>? resolveCondition = default)
            where TImplementation : class
        {
            void action(DependencyContainerBuilder builder) => builder.RegisterSingleton<TImplementation>(resolveCondition);

            AddDefaultConfiguration<TImplementation>(action);
        }

        protected void AddInstancePerScope<TImplementation>(Func<bool>? resolveCondition = default)
            where TImplementation : class
        {
            void action(DependencyContainerBuilder builder) => builder.RegisterInstancePerScope<TImplementation>(resolveCondition);

            AddDefaultConfiguration<TImplementation>(action);
        }

        /// <summary>
        /// As with the Override factory variants, the factory runs only when the builder or
        /// container calls it, not here.
        /// </summary>
        protected void AddInstancePerDependency<TService>(Func<TService> factoryMethod, Func<bool>? resolveCondition = default)
            where TService : class
        {
            void action(DependencyContainerBuilder builder) => builder.RegisterInstancePerDependency<TService>(factoryMethod, resolveCondition);

            AddDefaultConfiguration<TService>(action);
        }

        protected void AddSingleton<TService>(Func<TService> factoryMethod, Func<bool>? resolveCondition = default)
            where TService : class
        {
            void action(DependencyContainerBuilder builder) => builder.RegisterSingleton<TService>(factoryMethod, resolveCondition);

            AddDefaultConfiguration<TService>(action);
        }

        protected void AddInstancePerScope<TService>(Func<TService> factoryMethod, Func<bool>? resolveCondition = default)
            where TService : class
        {
            void action(DependencyContainerBuilder builder) => builder.RegisterInstancePerScope<TService>(factoryMethod, resolveCondition);

            AddDefaultConfiguration<TService>(action);
        }

        /// <summary>
        /// An override recorded first wins, because this returns before touching the default table
        /// for that type.
        /// </summary>
        private void AddDefaultConfiguration<TRegisteredType>(Action<DependencyContainerBuilder> action)
            where TRegisteredType : class
        {
            Type type = typeof(TRegisteredType);

            if(_externalConfiguration.ContainsKey(type))
                return;

            AddToDictionaryProperly(_defaultConfiguration, type, action);
        }

        private void AddExternalConfiguration<TRegisteredType>(Action<DependencyContainerBuilder> action)
            where TRegisteredType : class
        {
            Type type = typeof(TRegisteredType);
            AddToDictionaryProperly(_externalConfiguration, type, action);
        }

        /// <summary>
        /// Inserts or replaces, so the last action registered for a type wins. For example,
        /// AddSingleton&lt;IFoo, A&gt;() followed by AddSingleton&lt;IFoo, B&gt;() leaves only the
        /// B action.
        /// </summary>
        private void AddToDictionaryProperly(Dictionary<Type, Action<DependencyContainerBuilder>> dic, Type type, Action<DependencyContainerBuilder> action) 
        {
            if (dic.ContainsKey(type))
            {
                dic[type] = action;
            }
            else
            {
                dic.Add(type, action);
            }
        }

        /// <summary>
        /// Runs each stored action against the builder. Dictionary enumeration order is not defined
        /// by its contract, so the order of registrations within one table is not guaranteed.
        /// </summary>
        internal static void ApplyRegistrationsToContainer(DependencyContainerBuilder builder, Dictionary<Type, Action<DependencyContainerBuilder>> configuration)
        {
            foreach (var registrationAction in configuration)
            {
                var action = registrationAction.Value;
                action(builder);
            }
        }
    }
}
