/*
 * A provider asynchronously supplies a typed controller that extends IState with setting
 * (optionally with a string converter), a set check, update and flush.
 */
using System;
using System.Threading.Tasks;

namespace Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;

public interface IStateControllerProvider
{
    Task<IStateController<T>> ProvideStateControllerAsync<T>();
}

public interface IStateController<T> : IState<T>
{
    void SetState(T newState);
    void SetState(T newState, Func<T, string> stringRepresentationConverter);
    bool IsSet();
    void Update();
    void Flush();
}
