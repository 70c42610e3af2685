using Ixnoria.Domain.Abstractions.LicenseServer.Users;
using System;
using System.Collections.Generic;

namespace Ixnoria.Domain.Abstractions.LicenseServer.Common;

/// <summary>
/// The kind of change that a history entry records.
/// </summary>
public enum EModificationType { Creation, Edition, Deletion }

/// <summary>
/// Non-generic history; each entry's old value is typed as object.
/// </summary>
public interface IHavingHistory
{
    IEnumerable<IHistoryUnit> History { get; }
    
    /// <summary>
    /// Just informs that the element is marked as deleted.
    /// It must be checked and handled by the client themself.
    /// <see cref="EModificationType.Deletion"/>
    /// </summary>
    bool IsMarkedAsDeleted { get; }
}

/// <summary>
/// One change entry with its time, kind, previous value and responsible user.
/// </summary>
public interface IHistoryUnit
{
    DateTime CreationTime { get; }
    EModificationType ModificationType { get; }
    object OldValue { get; }
    IUserExtendedInfo ResponsibleUser { get; }
}

/// <summary>
/// Covariant on T, so a history of a derived type can be read as one of a base type.
/// </summary>
public interface IHistoryUnit<out T> : IHistoryUnit
{
    /// <summary>
    /// Hides the object OldValue with the typed value.
    /// </summary>
    new T OldValue { get; }
}

/// <summary>
/// Typed history; it is not derived from IHavingHistory.
/// </summary>
public interface IHavingHistory<T>
{
    IEnumerable<IHistoryUnit<T>> History { get; }
    
    /// <summary>
    /// Just informs that the element is marked as deleted.
    /// It must be checked and handled by the client themself.
    /// <see cref="EModificationType.Deletion"/>
    /// </summary>
    bool IsMarkedAsDeleted { get; }
}
