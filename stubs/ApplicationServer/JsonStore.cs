// Part of the vendor-server stand-ins (stubs/*Server): the records a stand-in is sent, kept in memory per
// collection, in the Newtonsoft JSON form the clients send and read (PascalCase, numeric enums).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json.Linq;

namespace Ixnoria.Stubs;

public class JsonStore
{
    private readonly Dictionary<string, List<JObject>> _collections = new();

    /// <summary>
    /// Keeps a copy of the record; one without an Id (or with a numeric 0) gets the next number of its collection.
    /// </summary>
    public JObject Add(string collection, JObject record)
    {
        lock (_collections)
        {
            var list = List(collection);
            if (record["Id"] is null || record["Id"].Type == JTokenType.Integer && record.Value<int>("Id") == 0)
                record["Id"] = list.Count + 1;
            list.Add((JObject)record.DeepClone());
            return record;
        }
    }

    /// <summary>
    /// Replaces the records of the collection that match, or adds the record when none does.
    /// </summary>
    public JObject Put(string collection, JObject record, Func<JObject, bool> match)
    {
        lock (_collections)
        {
            List(collection).RemoveAll(x => match(x));
            return Add(collection, record);
        }
    }

    public JArray All(string collection, Func<JObject, bool> where = null)
    {
        lock (_collections)
            return new JArray(List(collection).Where(where ?? (_ => true)).Select(x => x.DeepClone()));
    }

    public JObject Last(string collection, Func<JObject, bool> where = null) => All(collection, where).LastOrDefault() as JObject;

    private List<JObject> List(string collection)
    {
        if (!_collections.TryGetValue(collection, out var list))
            _collections[collection] = list = new List<JObject>();
        return list;
    }

    public static async Task<JObject> ReadAsync(HttpRequest request) => JObject.Parse(await new StreamReader(request.Body).ReadToEndAsync());

    public static IResult Json(JToken token) => token is null ? Results.NotFound() : Results.Content(token.ToString(Newtonsoft.Json.Formatting.None), "application/json");

    public static bool Is(JToken value, string text) => string.Equals(value?.ToString(), text, StringComparison.OrdinalIgnoreCase);
}
