/*
 * Non-generic base for results with a payload, so FlattenCore can read Data without knowing T.
 */
using System;
using System.Runtime.CompilerServices;

namespace Ixnoria.Utils;

public abstract class FunctionResultWithData : FunctionResult
{
    private readonly object _data;
    

    /// <summary>
    /// Chains to the base's parameterless constructor, which marks the result successful.
    /// </summary>
    protected FunctionResultWithData(object result)
    {
        _data = result;
    }
    
    protected FunctionResultWithData(Exception exception, string errorMessage) : base(exception, errorMessage)
    {
        _data = null;
    }



    public object Data => _data;

}
