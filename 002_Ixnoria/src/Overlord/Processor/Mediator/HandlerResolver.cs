/*
 * Finds and instantiates the handler class for a task through reflection. The handled-system value
 * selects both the assembly to scan and a namespace prefix taken from that system's _AssemblyHook
 * type. The runtime task type and the result argument of its IOverlordTask<> interface build the
 * closed IOverlordTaskHandler<,> type to match. Several concrete matches are narrowed by
 * SpecificForVersionAttribute against the database version, with a handler that lacks the
 * attribute as the fallback. The chosen type must carry UsedTablesAttribute, and the injected
 * factory creates the instance.
 */
using System;
using System.Linq;
using System.Reflection;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Configuration.Data;
using Ixnoria.Overlord.Core.Exceptions;
using Ixnoria.Overlord.Core.Processor;

namespace Ixnoria.Overlord.Processor.Mediator
{
    internal class HandlerResolver : IHandlerResolver
    {
        /// <summary>
        /// Candidates whose namespace does not start with the selected prefix are skipped, even
        /// when they sit in the scanned assembly.
        /// </summary>
        private static readonly string KsqlNamespaceBeginning = typeof(Ixnoria.Overlord.Processor.KSQL._AssemblyHook).Namespace;
        private static readonly string KkNamespaceBeginning = typeof(Ixnoria.Overlord.Processor.KK._AssemblyHook).Namespace;
        /// <summary>
        /// Builds a handler for a given concrete type. Resolve casts the returned object to the
        /// requested handler interface.
        /// </summary>
        private readonly Func<Type, IOverlordTaskHandler> _instanceProvider;
        private readonly Assembly _kkHandlersAssembly;
        private readonly Assembly _ksqlHandlersAssembly;

        public HandlerResolver(Func<Type, IOverlordTaskHandler> instanceProvider, Assembly kkHandlersAssembly,
        Assembly ksqlHandlersAssembly)
        {
            this._instanceProvider = instanceProvider;
            this._kkHandlersAssembly = kkHandlersAssembly;
            this._ksqlHandlersAssembly = ksqlHandlersAssembly;
        }

        /// <summary>
        /// Throws InvalidOperationException when handledSystem is not specified and
        /// NotSupportedException for any system other than KK or KSQL.
        /// </summary>
        public virtual IOverlordTaskHandler<TTask, TResult> Resolve<TTask, TResult>(TTask command,
        EHandledSystemType handledSystem, string databaseVersion)
        where TTask : IOverlordTask<TResult>
        {
            if (!handledSystem.IsSpecified())
            {
                throw new InvalidOperationException("EHandledSystemType should specified - " +
                                                    nameof(EHandledSystemType) + "." +
                                                    handledSystem.ToString());
            }

            string currentNamespaceBeginning;
            switch (handledSystem)
            {
                case EHandledSystemType.KK:
                    currentNamespaceBeginning = KkNamespaceBeginning;
                    break;
                case EHandledSystemType.KSQL:
                    currentNamespaceBeginning = KsqlNamespaceBeginning;
                    break;
                default:
                    throw new NotSupportedException("New " + nameof(EHandledSystemType) + " is not supported! - " +
                                                    handledSystem.ToString());
            }

            Assembly handlersAssembly;
            switch (handledSystem)
            {
                case EHandledSystemType.KK:
                    handlersAssembly = this._kkHandlersAssembly;
                    break;
                case EHandledSystemType.KSQL:
                    handlersAssembly = this._ksqlHandlersAssembly;
                    break;
                default:
                    throw new NotSupportedException("New " + nameof(EHandledSystemType) + " is not supported! - " +
                                                    handledSystem.ToString());
            }

            // The runtime type of command is used rather than TTask, so handlers are matched
            // against the concrete task class. Single throws unless exactly one IOverlordTask<>
            // interface matches.
            var commandType = command.GetType();
            var resultType = commandType.GetInterfaces()
                                        .Single(x => x.GetGenericTypeDefinition() == typeof(IOverlordTask<>))
                                        .GenericTypeArguments.Single();
            var handlerType = typeof(IOverlordTaskHandler<,>).MakeGenericType(commandType, resultType);

            // look for the handler.
            var handlerTypes = handlersAssembly.GetTypes()
                                               .Where(
                                                   x => handlerType.IsAssignableFrom(x) && !x.IsAbstract &&
                                                        !x.IsInterface && x.Namespace.StartsWith(currentNamespaceBeginning))
                                               .ToArray();

            // Finding no candidate in the assembly and namespace raises an exception instead of
            // returning null.
            if (handlerTypes.Length == 0)
            {
                throw new OverlordHandlerResolverException("Mediator: No match to handler found!");
            }

            // With exactly one candidate, the database version is ignored, whatever attribute the
            // type carries.
            if (handlerTypes.Length == 1)
            {
                // no version control. Version is master.
                var handlerTypeSingle = handlerTypes.Single();
                object handlerInstance = this._instanceProvider(handlerTypeSingle) ??
                                         throw new OverlordHandlerResolverException(
                                                 "Mediator: Handler lookup was found but instantiation failed! type: " +
                                                 handlerTypeSingle.Name + ".");
                var handler = (IOverlordTaskHandler<TTask, TResult>) handlerInstance;
                ThrowIfNoUsedTablesAttribute(handlerTypeSingle);
                return handler;
            }

            // version control required

            // find with matching version.
            var versionedTypes = handlerTypes.Where(x =>
            {
                var versionAttribute = x.GetCustomAttribute<SpecificForVersionAttribute>();
                return versionAttribute?.DatabaseVersion == databaseVersion;
            }).ToArray();
            if (versionedTypes.Length == 1)
            {
                var versionedType = versionedTypes.Single();
                var handler = (IOverlordTaskHandler<TTask, TResult>) this._instanceProvider(versionedType);
                ThrowIfNoUsedTablesAttribute(versionedType);
                return handler;
            }

            // Two or more types declaring the same version is treated as an error rather than
            // picking one.
            if (versionedTypes.Length > 1)
            {
                throw new OverlordHandlerResolverException("Mediator: to many matching versions found!");
            }

            // not found - look for versionless one
            var versionlessTypes = handlerTypes.Where(x =>
            {
                var versionAttribute = x.GetCustomAttribute<SpecificForVersionAttribute>();
                return versionAttribute == null;
            }).ToArray();
            if (versionlessTypes.Length == 1)
            {
                var versionlessType = versionlessTypes.Single();
                // valid - versionless has null as versionAttribute
                var handler = (IOverlordTaskHandler<TTask, TResult>) this._instanceProvider(versionlessType) ??
                              throw new OverlordHandlerResolverException(
                                      "Mediator: Versionless handler lookup was found but instantiation failed! type: " +
                                      versionlessType.Name + ".");
                ThrowIfNoUsedTablesAttribute(versionlessType);
                return handler;
            }

            if (versionlessTypes.Length == 0)
            {
                throw new OverlordHandlerResolverException("Mediator: no versionless matches found!");
            }

            // Reached only when two or more candidates lack the attribute.
            throw new OverlordHandlerResolverException("Mediator: to many versionless matches found!");
        }

        /// <summary>
        /// Checked for every resolved type after it is instantiated, so a missing attribute only
        /// surfaces on the first Resolve call for that task.
        /// </summary>
        private static void ThrowIfNoUsedTablesAttribute(Type handlerType)
        {
            var attr = handlerType.GetCustomAttribute<UsedTablesAttribute>();
            if (attr == null)
            {
                throw new InvalidOperationException("Handler doesn't have " + nameof(UsedTablesAttribute) +
                                                    "! handler type: " + handlerType.Name);
            }
        }
    }
}
