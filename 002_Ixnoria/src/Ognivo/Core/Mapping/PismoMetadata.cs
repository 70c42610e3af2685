/*
 * Holds, for one letter type, a sample letter, its code, the domain and raw OGNIVO types it maps
 * between, and a name-to-type map of the raw model's types. Every value is set in the constructor.
 */
using System;
using System.Collections.Generic;
using Ixnoria.Utils;
using Ixnoria.Utils.Serialization;

namespace Ixnoria.Ognivo.Core.Mapping;

/// <summary>
/// Metada na temat AutoMappera odpowiedniego dla danego rodzaju pisma
/// </summary>
public class PismoMetadata
{
    private readonly object _samplePismo;
    private readonly string _pismoCode;
    private readonly Type _sourceType;
    private readonly Type _destinationType;
    private readonly Dictionary<string, Type> _rawPismoNamespace;

    public PismoMetadata(object samplePismo, 
        string pismoCode, 
        Type sourceType, 
        Type destinationType,
        Dictionary<string, Type> @namespace)
    {
        _samplePismo = samplePismo;
        _pismoCode = pismoCode;
        _sourceType = sourceType;
        _destinationType = destinationType;
        _rawPismoNamespace = @namespace;
    }
    /// <summary>
    /// Gives None instead of throwing KeyNotFoundException for an unknown name. Key matching
    /// follows the comparer of the dictionary the caller passed in.
    /// </summary>
    public Maybe<Type> this[string typeName] =>
        _rawPismoNamespace.ContainsKey(typeName) ? _rawPismoNamespace[typeName].ToMaybe() : Maybe<Type>.None();

    public object SamplePismo => _samplePismo;
    public string PismoCode => _pismoCode;
    /// <summary>
    /// The constructor's sourceType is the domain side and destinationType the raw side.
    /// </summary>
    public Type DomainPismoType => _sourceType;
    public Type RawPismoType => _destinationType;
    public Dictionary<string, Type> RawPismoNamespace => _rawPismoNamespace;
}
