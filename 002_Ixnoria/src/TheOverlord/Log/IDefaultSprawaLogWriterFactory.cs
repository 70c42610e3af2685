using Ixnoria.TheOverlord.EntryPoint.Interfaces;

namespace Ixnoria.TheOverlord.Log
{
    /// <summary>
    /// The per-case log writer factory used when the caller brings none of its own.
    /// </summary>
    internal interface IDefaultSprawaLogWriterFactory : ISprawaLogWriterFactory
    {
    }
}
