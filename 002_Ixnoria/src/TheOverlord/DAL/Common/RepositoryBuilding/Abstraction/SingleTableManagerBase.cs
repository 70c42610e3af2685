/*
 * Base for a manager that controls which table data a subclass may read in each numbered round and
 * checks that each declared read happens. RegisterDependencies must run before any
 * GetSingleTableData call: it merges untimed dependencies, fixed to round 1, with round-specific
 * ones. Each request is checked against that set for the current round and recorded.
 * CheckUsedDependencies then compares recorded and declared counts for the round and resets the
 * record. The round number starts at 1 and is changed only through SetCurrentRoundNumber.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;

namespace Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;

public abstract class SingleTableManagerBase<T_Config> : RepositoryDependentUnit<T_Config>
    where T_Config : RepositoryConfig
{
    #region Prop

    public abstract bool IsIncluded { get; }

    #endregion


    #region Dependency

    private readonly Type _managedType;

    private readonly List<TypeKey> _usedDependencies;

    #endregion


    #region Round

    private TypeKey[]? _dependencies;

    private int _roundNumber;

    #endregion


    #region Download

    public abstract SingleTableData DownloadIfIncluded();

    #endregion


    #region Init

    protected SingleTableManagerBase(Type type)
    {
        _usedDependencies = new List<TypeKey>();
        _dependencies = null;
        _roundNumber = 1;
        _managedType = type;
    }

    #endregion


    #region Prop

    public Type GetManagedType() => _managedType;

    #endregion

    #region Dependency

    internal TypeKey[] RegisterDependencies()
    {
        // Types without a round become round-1 keys; a null result from either hook is treated as
        // empty.
        var dependencies = GetDependencies()
            ?.Select(x => new TypeKey(x, 1))
            .ToArray() ?? [];

        var roundDependencies = GetDependenciesForRound() ?? [];

        // Union with the default comparer drops duplicate keys.
        _dependencies = dependencies
            .Union(roundDependencies)
            .ToArray();

        return _dependencies;
    }

    protected override SingleTableData<T> GetSingleTableData<T>()
    {
        var typeName = typeof(T).Name;
        var managerName = GetType().Name;

        var currentRoundNumber = GetCurrentRoundNumber();

        // Checks go from broadest to narrowest. For example, with (Foo,1) and (Foo,2) registered
        // and round 3 current, the third check throws.
        if (_dependencies == null)
        {
            throw new InvalidOperationException(
                $"The manager of {managerName} " +
                $"attempt to download data of {typeName} from {currentRoundNumber} round, " +
                "but dependencies haven't been specified.");
        }

        if (!_dependencies.Any(x => x.Type == typeof(T)))
        {
            throw new InvalidOperationException(
                $"The manager of {managerName} " +
                $"attempt to download data of {typeName} from {currentRoundNumber} round, " +
                $"but nothing is specified in the dependencies.");
        }

        if (!_dependencies.Any(x => x.Type == typeof(T) && x.Round == _roundNumber))
        {
            throw new InvalidOperationException(
                $"The manager of {managerName} " +
                $"attempt to download data of {typeName} from {currentRoundNumber} round, " +
                $"but nothing is specified in the dependencies for {_roundNumber} round.");
        }

        // A repeated request is recorded again; the Distinct calls in CheckUsedDependencies
        // collapse the duplicates.
        _usedDependencies.Add(new TypeKey(typeof(T), _roundNumber));

        return base.GetSingleTableData<T>();
    }

    #endregion


    #region Round

    public void SetCurrentRoundNumber(int roundNumber) =>
        _roundNumber = roundNumber;

    public int GetCurrentRoundNumber() =>
        _roundNumber;

    /// <summary>
    /// Throws if RegisterDependencies has not run; an empty set yields 1.
    /// </summary>
    protected int GetMaxRoundNumber() =>
        _dependencies!
            .Select(x => x.Round)
            .DefaultIfEmpty(1)
            .Max();

    #endregion


    #region Dependency


    protected virtual Type[]? GetDependencies() =>
        [];

    protected virtual TypeKey[]? GetDependenciesForRound() =>
        [];

    protected void CheckUsedDependencies()
    {
        var currentRoundNumber = GetCurrentRoundNumber();

        // For example, with (A,2) and (B,2) declared, round 2 current and only A requested, the
        // count 1 is below 2, so it throws.
        var dependencyCount = _dependencies?
            .Where(x => x.Round == currentRoundNumber)
            .Distinct()
            .Count() ?? 0;

        var usedDependencyCount = _usedDependencies?
            .Where(x => x.Round == currentRoundNumber)
            .Distinct()
            .Count() ?? 0;

        var managerName = GetType().Name;

        if (usedDependencyCount < dependencyCount)
        {
            throw new InvalidOperationException("The following data were not requested: " + managerName);
        }

        if (usedDependencyCount > dependencyCount)
        {
            throw new InvalidOperationException("Unintended data has been requested: " + managerName);
        }

        // Reached only when the counts match; it clears the records of every round, not just the
        // current one.
        _usedDependencies.Clear();
    }

    #endregion
}
