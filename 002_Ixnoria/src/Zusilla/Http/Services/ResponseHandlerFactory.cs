/*
 * Maps each request enum value to a concrete handler type by scanning the executing assembly once,
 * at construction. On each call it resolves a handler instance for the request from the service
 * provider.
 */
using Ixnoria.Zusilla.Http.Attributes;
using Ixnoria.Zusilla.Http.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Ixnoria.Zusilla.Http.Services
{
    internal class ResponseHandlerFactory : IResponseHandlerFactory
    {
        private readonly IServiceProvider _serviceProvider;
        private readonly IDictionary<EZusRequest, Type> _requestHandlers;

        public ResponseHandlerFactory(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
            _requestHandlers = GetRequestHandlers();
        }

        /// <summary>
        /// Every non-abstract class assignable to BaseResponseHandler must carry
        /// RequestHandlerAttribute. If one lacks it, a NullReferenceException is thrown. If two
        /// share a RequestType, ToDictionary throws an ArgumentException. Both failures happen in
        /// the constructor.
        /// </summary>
        private IDictionary<EZusRequest, Type> GetRequestHandlers()
        {
            var requestHandlerType = typeof(BaseResponseHandler);
            var types = Assembly.GetExecutingAssembly().GetTypes().Where(
                t => t.IsClass && !t.IsAbstract && requestHandlerType.IsAssignableFrom(t));

            return types.ToDictionary((t) =>
            {
                return t.GetCustomAttribute<RequestHandlerAttribute>().RequestType;
            }, t => t);
        }

        public BaseResponseHandler GetResponseHandler(EZusRequest request)
        {
            if (!_requestHandlers.TryGetValue(request, out var handlerType))
            {
                throw new ArgumentException("Response handler not registered!");
            }
            // GetService returns null for a type the provider does not know, and the cast passes
            // that null through.
            return (BaseResponseHandler)_serviceProvider.GetService(handlerType);
        }
    }
}
