/*
 * Holds one table's rows as a JSON string and can turn them back into an object of a generic Entry
 * type built for that table.
 */
using Newtonsoft.Json;
using System.Linq;
using System.Reflection;

namespace Ixnoria.Launcher.Models
{
    public class SerializedTableData
    {
        private string _tableName;
        private string _serializedRows;

        public string TableName { get => _tableName; set => _tableName = value; }
        public string SerializedRows { get => _serializedRows; set => _serializedRows = value; }

        public SerializedTableData(string tableName, string serializedRows)
        {
            TableName = tableName;
            SerializedRows = serializedRows;
        }

        public object Deserialize(string assembly)
        {
            // First throws InvalidOperationException when the loaded assembly has no type whose
            // simple name equals TableName; when several types match, the first one found is used.
            var type = Assembly.Load(assembly).GetTypes().First(t => t.Name == TableName);
            var returntype = typeof(Entry<>).MakeGenericType(type);
            // The result is typed as object, so the caller must cast it to the constructed Entry
            // type.
            return JsonConvert.DeserializeObject(SerializedRows, returntype);
        }
    }
}
