/*
 * Factory contract whose single method returns an IExceptionParser.
 */
using Ixnoria.Common.Log.Interfaces;

namespace Ixnoria.TheOverlord.Processing.Common.Interfaces;

internal interface IExceptionParserFactory
{
    IExceptionParser CreateExceptionParser();
}
