/*
 * Marks a class with the names of the database tables it uses, which are exposed through
 * TableNames.
 */
using System;

namespace Ixnoria.Overlord.Core.Attributes;

[AttributeUsage(AttributeTargets.Class)]
public sealed class UsedTablesAttribute : OverlordAttributeBase
{
    private readonly string[] tableNames;

    public UsedTablesAttribute(params string[] tableNames) : base(tableNames)
    {
        // Stores the params array itself, so TableNames returns that same array.
        this.tableNames = tableNames;
    }

    public string[] TableNames => tableNames;
}
