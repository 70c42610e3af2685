using System.Collections.Generic;

namespace Ixnoria.Launcher.Models
{
    /// <summary>
    /// The JSON shape of SerializedTableData.SerializedRows: the rows of one entity type.
    /// </summary>
    public class Entry<T>
    {
        public List<T> Rows { get; set; }
    }
}
