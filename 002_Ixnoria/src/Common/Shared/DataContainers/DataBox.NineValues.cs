/*
 * Extends the eight-value DataBox with one more slot of type T9, so a nine-value box is the
 * eight-value chain plus this single extra field. The constructor fills the inherited slots
 * through base before it stores the ninth.
 */
using System;





namespace Ixnoria.Common.Shared.DataContainers
{

    [Serializable]
    public class DataBox<T1, T2, T3, T4, T5, T6, T7, T8, T9>
        : DataBox<T1, T2, T3, T4, T5, T6, T7, T8>,
            IDataBox<T1, T2, T3, T4, T5, T6, T7, T8, T9>
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private T9 thingy9;

        /// <summary>
        /// Leaves thingy9 at default(T9).
        /// </summary>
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
            T9 thingy9
        )
            : base(thingy1, thingy2, thingy3, thingy4, thingy5, thingy6, thingy7, thingy8)
        {
            Thingy9 = thingy9;
        }

        public T9 Thingy9
        {
            get => thingy9;
            set => thingy9 = value;
        }
    }

}
