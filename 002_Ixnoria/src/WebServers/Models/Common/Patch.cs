/*
 * A patch entry with a value, a path and an operation, serialized under the uppercase keys VALUE,
 * PATH and OP.
 */
using System;
using Newtonsoft.Json;

namespace Ixnoria.WebServers.Models.Common;

[Serializable]
public class Patch
{
    public Patch()
    {
    }

    public Patch(string value, string path, string operation)
    {
        Value = value;
        // Removes the outer slashes and then adds exactly one back at the front: "/users/name/"
        // becomes "/users/name".
        Path = "/" + path.Trim('/').Trim();
        Operation = operation;
    }

    public Patch(Patch patch)
    {
        if (patch == null)
            throw new ArgumentNullException();

        Value = patch.Value;
        Path = patch.Path;
        Operation = patch.Operation;
    }

    [JsonProperty("VALUE")]
    public string? Value { get; set; }

    [JsonProperty("PATH")]
    public string Path { get; set; }

    [JsonProperty("OP")]
    public string Operation { get; set; }

    public enum EOperation
    {
        Replace
    }
}
