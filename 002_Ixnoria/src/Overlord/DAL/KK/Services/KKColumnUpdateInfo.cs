/*
 * Holds one column change, meaning its name, old and new value and type name, through the base
 * ColumnUpdateInfo and adds a read-only Opis text, which the copying constructor leaves null
 * unless given.
 */
using Ixnoria.Overlord.Core.SqlHelpers;

namespace Ixnoria.Overlord.DAL.KK.Services;

public class KKColumnUpdateInfo(string columnName, string oldValue, string newValue, string columnTypeName, string opis)
    : ColumnUpdateInfo(columnName, oldValue, newValue, columnTypeName), IKKColumnUpdateInfo
{
    private readonly string _opis = opis;

    public KKColumnUpdateInfo(IColumnUpdateInfo column, string opis = null)
        : this(column.ColumnName, column.OldValue, column.NewValue, column.ColumnTypeName, opis)
    {
    }

    public string Opis => _opis;
}
