namespace Ixnoria.Utils
{
    /// <summary>
    /// Tells "never assigned" apart from "assigned the default value", which a bare T cannot do.
    /// </summary>
    public class ValueHolder<T>
    {
        public T Value { get; private set; }
        public bool IsValueAssigned { get; private set; }

        public void AssignValue(T value)
        {
            Value = value;
            IsValueAssigned = true;
        }

        public void Reset()
        {
            Value = default;
            IsValueAssigned = false;
        }
    }
}
