/*
 * Hands out a fresh ExceptionParser through the IExceptionParserFactory interface on every call,
 * so no two callers share a parser instance.
 */
using Ixnoria.Common.Log.ExceptionLogging;
using Ixnoria.Common.Log.Interfaces;

using Ixnoria.TheOverlord.Processing.Common.Interfaces;

namespace Ixnoria.TheOverlord.Processing.Common
{
    class ExceptionParserFactory : IExceptionParserFactory
    {
        public IExceptionParser CreateExceptionParser()
        {
            var exceptionParser = new ExceptionParser();

            return exceptionParser;
        }
    }
}
