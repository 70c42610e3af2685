/*
 * Wraps an exception raised while processing one sprawa, keeping that sprawa and its runtime type.
 * It also finds such a wrapper inside a nested or aggregated exception.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.DataContainers;
using System;
using System.Diagnostics;


namespace Ixnoria.TheOverlord.EntryPoint.Data;

public class ModuleProcessingException : Exception
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    readonly ISprawa _Sprawa;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    TinySprawa _TinySprawa;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    readonly Type _OriginType;



    public ISprawa RawSprawaData => _Sprawa;
    public TinySprawa TinySprawa { get => _TinySprawa; set => _TinySprawa = value; }
    public Type RawSprawaType => _OriginType;

    /// <summary>
    /// sprawaFromDAL must not be null, because GetMsg reads its sygnatura and ID while the base
    /// constructor is being called.
    /// </summary>
    public ModuleProcessingException(Exception innerException, ISprawa sprawaFromDAL) : base(GetMsg(sprawaFromDAL), innerException)
    {
        _Sprawa = sprawaFromDAL;
        _OriginType = sprawaFromDAL?.GetType();
    }


    
    
    static string GetMsg(ISprawa sprawaFromDAL) => string.Format("RawSprawaGetter during download throw an exception when processing à la sprawa with sygnatura: {0} and id: {1},",
         sprawaFromDAL.GetSygnatura(),
         sprawaFromDAL.ID);

    /// <summary>
    /// Follows InnerException links and returns the first ModuleProcessingException found, or null.
    /// At an AggregateException it searches each inner exception recursively, in order, and then
    /// stops. For example, an AggregateException holding an IOException and then a wrapper around a
    /// ModuleProcessingException returns the one found in the second branch.
    /// </summary>
    public static ModuleProcessingException ExtractModuleProcessingException(Exception ex)
    {
        Exception exToCheck = ex;

        while (exToCheck != null)
        {
            if (exToCheck is ModuleProcessingException moduleException)
                return moduleException;

            else if (exToCheck is AggregateException aggregateException)
            {
                // przejdź przez wszystkie wewnętrzne wyjątki agregacji
                foreach (var innerEx in aggregateException.InnerExceptions)
                {
                    var found = ExtractModuleProcessingException(innerEx);

                    if (found != null)
                        return found;
                }

                // An AggregateException's InnerException is its first inner exception, which was
                // already searched, so the walk ends here.
                break;
            }

            // przejdź do kolejnego poziomu stosu
            exToCheck = exToCheck.InnerException;
        }

        return null;
    }
}
