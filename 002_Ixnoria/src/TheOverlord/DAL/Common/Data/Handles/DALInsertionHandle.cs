/*
 * Reports the outcome of scheduling an insert: whether it was scheduled, the entity (optional),
 * and a settable priority. ID is not stored. It calls the supplied delegate on every read, so it
 * reflects the value the delegate returns at that moment, for example after the insert has run.
 */
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using System;

namespace Ixnoria.TheOverlord.DAL.Common.Data.Handles;

public class DALInsertionHandle
{
    private readonly Func<int> _idGetter;
    private readonly IMelnotorDbHistoryable _entity;
    private readonly bool _scheduledSuccessfully;
    private int _priority;

    public DALInsertionHandle(Func<int> idGetter, bool scheduledSuccessfully, IMelnotorDbHistoryable entityToInsert) : this(idGetter, scheduledSuccessfully)
    {
        _entity = entityToInsert;
    }

    public DALInsertionHandle(Func<int> idGetter, bool scheduledSuccessfully)
    {
        _scheduledSuccessfully = scheduledSuccessfully;
        _idGetter = idGetter;
    }

    public int ID => _idGetter();
    public IMelnotorDbHistoryable InsertedEntity => _entity;
    public bool ScheduledSuccessfully => _scheduledSuccessfully;
    public int Priority { get => _priority; set => _priority = value; }
}
