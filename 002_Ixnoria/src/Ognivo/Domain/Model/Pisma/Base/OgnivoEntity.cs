namespace Ixnoria.Ognivo.Domain.Model.Pisma.Base;

public abstract class OgnivoEntity
{
    /// <summary>
    /// If object instance is not valid -> object cannot be used.
    /// </summary>
    public virtual bool IsValid() { return true; }
    /// <summary>
    /// Throws only when IsValid() reports false; subclasses that keep the default IsValid never
    /// throw here.
    /// </summary>
    protected virtual void ValidateBrutally()
    {
        if (IsValid() is false)
        {
            throw new Exceptions.EntityInvalidStateException(GetType());
        }
    }
}
