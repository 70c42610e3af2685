/*
 * Base for self-typed models that broadcast themselves, wrapped in Some, to their observers
 * whenever an assignment actually changes a value. The constructor requires TModel to be the
 * runtime type, which is what makes the cast in NotifyObservers valid. Subclasses route property
 * setters through AssignAndNotifyIfChanged, which checks IsValueChanged before writing the field
 * and notifying.
 */
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.Common.Shared.Behaviours.Observer;
using Optional;
using System;
using System.Collections.Generic;

namespace Ixnoria.Common.Shared.Behaviours.ViewModels;

public abstract class ObservableModel<TModel> 
    : BroadcasterBase<Option<TModel>>, 
        IStateBroadcaster<TModel> where TModel : ObservableModel<TModel>
{
    protected ObservableModel()
    {
        var concreteType = GetType();
        var abstractType = typeof(TModel);

        // A class Foo : ObservableModel<Bar> fails here, and so does any subclass of a concrete
        // model, because GetType returns the most derived type.
        if (concreteType != abstractType)
        {
            throw new
                InvalidOperationException("Type parameter should match '" +
                                          $"{abstractType.Name}' concrete type but is '{concreteType.Name}'");
        }
    }

    protected virtual bool AssignAndNotifyIfChanged<TProperty>(ref TProperty currentValue, TProperty newValue,
        EqualityComparer<TProperty> equalityComparer = default)
    {
        var isValueChanged = IsValueChanged(currentValue, newValue, equalityComparer);

        if (isValueChanged)
        {
            currentValue = newValue;
            NotifyObservers();
        }

        return isValueChanged;
    }

    protected virtual bool IsValueChanged<TProperty>(TProperty currentValue, TProperty newValue, EqualityComparer<TProperty> equalityComparer = default)
    {
        equalityComparer ??= EqualityComparer<TProperty>.Default;
        var isValueChanged = !equalityComparer.Equals(currentValue, newValue);

        return isValueChanged;
    }

    protected virtual void NotifyObservers()
    {
        NotifyObservers(observer => observer(((TModel)this).Some()));
    }
}
