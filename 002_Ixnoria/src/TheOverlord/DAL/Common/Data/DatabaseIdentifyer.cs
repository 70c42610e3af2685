/*
 * Serializable value naming one database by its type and optional year and number, as built by
 * DatabaseInfo.GetIdentifyer.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using System;

namespace Ixnoria.TheOverlord.DAL.Common.Data;

[Serializable]
public struct DatabaseIdentifyer
{
    private int? _year;
    private int? _number;
    private EDatabaseType _type;

    public int? Year { get => _year; set => _year = value; }
    public int? Number { get => _number; set => _number = value; }
    public EDatabaseType Type { get => _type; set => _type = value; }
}
