/*
 * Adds a tenth typed slot on top of the nine-value DataBox and continues the same inheritance
 * chain. Thingy1 through Thingy9 live in the base classes, and only thingy10 is stored here.
 */
using System;





namespace Ixnoria.Common.Shared.DataContainers
{

    [Serializable]
    public class DataBox<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>
        : DataBox<T1, T2, T3, T4, T5, T6, T7, T8, T9>,
            IDataBox<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private T10 thingy10;

        public DataBox() { }

        public DataBox(
            T1 thingy1,
            T2 thingy2,
            T3 thingy3,
            T4 thingy4,
            T5 thingy5,
            T6 thingy6,
            T7 thingy7,
            T8 thingy8,
            T9 thingy9,
            T10 thingy10
        )
            : base(thingy1, thingy2, thingy3, thingy4, thingy5, thingy6, thingy7, thingy8, thingy9)
        {
            // Runs after the base constructor has stored the first nine arguments. The
            // parameterless constructor instead leaves thingy10 at default(T10).
            Thingy10 = thingy10;
        }

        public T10 Thingy10
        {
            get => thingy10;
            set => thingy10 = value;
        }
    }

}
