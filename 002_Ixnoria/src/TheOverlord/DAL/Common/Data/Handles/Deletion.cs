/*
 * Groups what one delete operation carries: the database context, the action that performs the
 * deletion, two ordered history insertions and the entities to delete. It is a plain holder with
 * settable properties and no logic, so whatever executes the deletion decides how and in what
 * order these parts are used.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using System;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.DAL.Common.Data.Handles;

public class Deletion
{
    private IDbContext _context;
    private Action _deleteAction;
    private OrderedDbInsertion _melnotorHistoryInsertion;
    private OrderedDbInsertion _ixnoriaHistoryInsertion;
    private IEnumerable<IDbEntity> _entityBinding;

    public IDbContext Context { get => _context; set => _context = value; }
    public Action DeleteAction { get => _deleteAction; set => _deleteAction = value; }
    public OrderedDbInsertion MelnotorHistoryInsertion { get => _melnotorHistoryInsertion; set => _melnotorHistoryInsertion = value; }
    public OrderedDbInsertion IxnoriaHistoryInsertion { get => _ixnoriaHistoryInsertion; set => _ixnoriaHistoryInsertion = value; }
    public IEnumerable<IDbEntity> EntitiesToDelete { get => _entityBinding; set => _entityBinding = value; }
}
