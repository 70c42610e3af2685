/*
 * Positional containers hold typed values in slots named Thingy1, Thingy2 and so on, and a static
 * factory builds them with inferred type arguments. DataBox<T1, T2> through the eight-slot DataBox
 * each derive from the box with one fewer type parameter. Each adds one field and property and
 * passes the earlier values to its base constructor. A wider box can therefore be used wherever a
 * narrower one with the same leading types is expected. Every box shown has a parameterless
 * constructor leaving all slots at their defaults, and every slot has a public setter, so boxes
 * stay mutable after creation.
 */
using System;

namespace Ixnoria.Common.Shared.DataContainers
{
    /// <summary>
    /// Type inference from the arguments lets callers write DataBox.Create(a, b) without spelling
    /// out generic arguments; the overloads differ only in arity.
    /// </summary>
    public static class DataBox
    {
        public static DataBox<T1> Create<T1>(T1 thingy1)
        {
            return new DataBox<T1>(thingy1);
        }

        public static DataBox<T1,T2> Create<T1,T2>(T1 thingy1, T2 thingy2)
        {
            return new DataBox<T1,T2>(thingy1,thingy2);
        }

        public static DataBox<T1, T2, T3> Create<T1,T2, T3>(T1 thingy1, T2 thingy2, T3 thingy3)
        {
            return new DataBox<T1, T2, T3>(thingy1, thingy2, thingy3);
        }

        public static DataBox<T1, T2, T3, T4> Create<T1, T2, T3, T4>(T1 thingy1, T2 thingy2, T3 thingy3, T4 thingy4)
        {
            return new DataBox<T1, T2, T3, T4>(thingy1, thingy2, thingy3, thingy4);
        }

        public static DataBox<T1, T2, T3, T4, T5> Create<T1, T2, T3, T4, T5>(T1 thingy1, T2 thingy2, T3 thingy3,
            T4 thingy4, T5 thingy5)
        {
            return new DataBox<T1, T2, T3, T4, T5>(thingy1, thingy2, thingy3, thingy4, thingy5);
        }

        public static DataBox<T1, T2, T3, T4, T5, T6> Create<T1, T2, T3, T4, T5, T6>(T1 thingy1, T2 thingy2, T3 thingy3,
            T4 thingy4, T5 thingy5, T6 thingy6)
        {
            return new DataBox<T1, T2, T3, T4, T5, T6>(thingy1, thingy2, thingy3, thingy4, thingy5, thingy6);
        }

        public static DataBox<T1, T2, T3, T4, T5, T6, T7> Create<T1, T2, T3, T4, T5, T6, T7>(T1 thingy1, T2 thingy2, T3 thingy3,
            T4 thingy4, T5 thingy5, T6 thingy6,T7 thingy7)
        {
            return new DataBox<T1, T2, T3, T4, T5, T6, T7>(thingy1, thingy2, thingy3, thingy4, thingy5, thingy6, thingy7);
        }

        public static DataBox<T1, T2, T3, T4, T5, T6, T7, T8> Create<T1, T2, T3, T4, T5, T6, T7, T8>(T1 thingy1, T2 thingy2, T3 thingy3,
            T4 thingy4, T5 thingy5, T6 thingy6, T7 thingy7, T8 thingy8)
        {
            return new DataBox<T1, T2, T3, T4, T5, T6, T7, T8>(thingy1, thingy2, thingy3, thingy4, thingy5, thingy6, thingy7, thingy8);
        }

        public static DataBox<T1, T2, T3, T4, T5, T6, T7, T8, T9> Create<T1, T2, T3, T4, T5, T6, T7, T8, T9>(T1 thingy1, T2 thingy2, T3 thingy3,
            T4 thingy4, T5 thingy5, T6 thingy6, T7 thingy7, T8 thingy8, T9 thingy9)
        {
            return new DataBox<T1, T2, T3, T4, T5, T6, T7, T8, T9>(thingy1, thingy2, thingy3, thingy4, thingy5, thingy6, thingy7, thingy8, thingy9);
        }

        /// <summary>
        /// Largest arity of the factory; like the others it just forwards its arguments, in order,
        /// to the matching constructor.
        /// </summary>
        public static DataBox<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10> Create<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>(
            T1 thingy1, T2 thingy2, T3 thingy3, T4 thingy4, T5 thingy5, T6 thingy6, T7 thingy7, T8 thingy8, T9 thingy9, T10 thingy10)
        {
            return new DataBox<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>(thingy1, thingy2, thingy3, thingy4, thingy5, thingy6, thingy7, thingy8, thingy9, thingy10);
        }

        /// <summary>
        /// The parameterless overloads cannot infer types, so type arguments must be given
        /// explicitly, and every slot starts at its default; for example Create&lt;int,
        /// string&gt;() gives Thingy1 0 and Thingy2 null.
        /// </summary>
        public static DataBox<T1> Create<T1>()
        {
            return new DataBox<T1>();
        }

        public static DataBox<T1, T2> Create<T1, T2>()
        {
            return new DataBox<T1, T2>();
        }

        public static DataBox<T1, T2, T3> Create<T1, T2, T3>()
        {
            return new DataBox<T1, T2, T3>();
        }

        public static DataBox<T1, T2, T3, T4> Create<T1, T2, T3, T4>()
        {
            return new DataBox<T1, T2, T3, T4>();
        }

        public static DataBox<T1, T2, T3, T4, T5> Create<T1, T2, T3, T4, T5>()
        {
            return new DataBox<T1, T2, T3, T4, T5>();
        }

        public static DataBox<T1, T2, T3, T4, T5, T6> Create<T1, T2, T3, T4, T5, T6>()
        {
            return new DataBox<T1, T2, T3, T4, T5, T6>();
        }

        public static DataBox<T1, T2, T3, T4, T5, T6, T7> Create<T1, T2, T3, T4, T5, T6, T7>()
        {
            return new DataBox<T1, T2, T3, T4, T5, T6, T7>();
        }

        public static DataBox<T1, T2, T3, T4, T5, T6, T7, T8> Create<T1, T2, T3, T4, T5, T6, T7, T8>()
        {
            return new DataBox<T1, T2, T3, T4, T5, T6, T7, T8>();
        }

        public static DataBox<T1, T2, T3, T4, T5, T6, T7, T8, T9> Create<T1, T2, T3, T4, T5, T6, T7, T8, T9>()
        {
            return new DataBox<T1, T2, T3, T4, T5, T6, T7, T8, T9>();
        }

        public static DataBox<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10> Create<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>()
        {
            return new DataBox<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>();
        }
    }

    /// <summary>
    /// Serializable only marks the type; binary serialization of a box also needs each slot's value
    /// to be of a serializable type.
    /// </summary>
    [Serializable]
    public class DataBox<T1> : IDataBox<T1>
    {
        /// <summary>
        /// Backing field; the accessors add no validation, so null or default values pass through
        /// unchanged.
        /// </summary>
        T1 _thingy1;

        /// <summary>
        /// Leaves Thingy1 at default(T1): null for reference types, zero for numbers.
        /// </summary>
        public DataBox()
        {
        }

        /// <summary>
        /// Stores the value as given; a reference-type argument is shared with the caller, not
        /// copied.
        /// </summary>
        public DataBox(T1 thingy)
        {
            Thingy1 = thingy;
        }

        public T1 Thingy1
        {
            get { return _thingy1; }
            set { _thingy1 = value; }
        }
    }

    /// <summary>
    /// Inheritance chain: a DataBox&lt;int, string&gt; is also a DataBox&lt;int&gt;, so code
    /// accepting the one-slot box can read Thingy1 from it.
    /// </summary>
    [Serializable]
    public class DataBox<T1, T2> : DataBox<T1>, IDataBox<T1, T2>
    {
        T2 _thingy2;

        public DataBox()
        {
        }

        /// <summary>
        /// The base constructor runs first and fills Thingy1, then this level fills Thingy2; deeper
        /// boxes repeat the pattern, so slots are set in order 1, 2, 3 and onward.
        /// </summary>
        public DataBox(T1 thingy1, T2 thingy2)
            : base(thingy1)
        {
            Thingy2 = thingy2;
        }

        public T2 Thingy2
        {
            get { return _thingy2; }
            set { _thingy2 = value; }
        }
    }

    [Serializable]
    public class DataBox<T1, T2, T3> : DataBox<T1, T2>, IDataBox<T1, T2, T3>
    {
        T3 _thingy3;

        public DataBox()
        {
        }

        public DataBox(T1 thingy1, T2 thingy2, T3 thingy3)
            : base(thingy1, thingy2)
        {
            Thingy3 = thingy3;
        }

        public T3 Thingy3
        {
            get { return _thingy3; }
            set { _thingy3 = value; }
        }
    }

    [Serializable]
    public class DataBox<T1, T2, T3, T4> : DataBox<T1, T2, T3>, IDataBox<T1, T2, T3, T4>
    {
        T4 _thingy4;

        public DataBox()
        {
        }

        /// <summary>
        /// For example new DataBox&lt;int, int, int, int&gt;(1, 2, 3, 4) passes 1, 2, 3 up the
        /// chain and sets Thingy4 to 4 last.
        /// </summary>
        public DataBox(T1 thingy1, T2 thingy2, T3 thingy3, T4 thingy4)
            : base(thingy1, thingy2, thingy3)
        {
            Thingy4 = thingy4;
        }

        public T4 Thingy4
        {
            get { return _thingy4; }
            set { _thingy4 = value; }
        }
    }

    /// <summary>
    /// Implements the five-type IDataBox and inherits the four-type one through its base, so it can
    /// be handed out as any narrower interface whose leading types match.
    /// </summary>
    [Serializable]
    public class DataBox<T1, T2, T3, T4, T5> : DataBox<T1, T2, T3, T4>, IDataBox<T1, T2, T3, T4, T5>
    {
        T5 _thingy5;

        public DataBox()
        {
        }

        public DataBox(T1 thingy1, T2 thingy2, T3 thingy3, T4 thingy4, T5 thingy5)
            : base(thingy1, thingy2, thingy3, thingy4)
        {
            Thingy5 = thingy5;
        }

        public T5 Thingy5
        {
            get { return _thingy5; }
            set { _thingy5 = value; }
        }
    }

    [Serializable]
    public class DataBox<T1, T2, T3, T4, T5, T6> : DataBox<T1, T2, T3, T4, T5>, IDataBox<T1, T2, T3, T4, T5, T6>
    {
        T6 _thingy6;

        public DataBox()
        {
        }

        public DataBox(T1 thingy1, T2 thingy2, T3 thingy3, T4 thingy4, T5 thingy5, T6 thingy6)
            : base(thingy1, thingy2, thingy3, thingy4, thingy5)
        {
            Thingy6 = thingy6;
        }

        /// <summary>
        /// The setter overwrites in place; because a box is a class shared by reference, every
        /// holder sees the new value.
        /// </summary>
        public T6 Thingy6
        {
            get { return _thingy6; }
            set { _thingy6 = value; }
        }
    }

    [Serializable]
    public class DataBox<T1, T2, T3, T4, T5, T6, T7> : DataBox<T1, T2, T3, T4, T5, T6>, IDataBox<T1, T2, T3, T4, T5, T6, T7>
    {
        T7 _thingy7;

        public DataBox()
        {
        }

        public DataBox(T1 thingy1, T2 thingy2, T3 thingy3, T4 thingy4, T5 thingy5, T6 thingy6, T7 thingy7)
            : base(thingy1, thingy2, thingy3, thingy4, thingy5, thingy6)
        {
            Thingy7 = thingy7;
        }

        public T7 Thingy7
        {
            get { return _thingy7; }
            set { _thingy7 = value; }
        }
    }

    /// <summary>
    /// An instance carries eight fields spread over eight inheritance levels, and even its
    /// parameterless constructor chains implicitly through all eight base constructors.
    /// </summary>
    [Serializable]
    public class DataBox<T1, T2, T3, T4, T5, T6, T7, T8> : DataBox<T1, T2, T3, T4, T5, T6, T7>, IDataBox<T1, T2, T3, T4, T5, T6, T7, T8>
    {
        T8 _thingy8;

        public DataBox()
        {
        }

        public DataBox(T1 thingy1, T2 thingy2, T3 thingy3, T4 thingy4, T5 thingy5, T6 thingy6, T7 thingy7, T8 thingy8)
            : base(thingy1, thingy2, thingy3, thingy4, thingy5, thingy6, thingy7)
        {
            Thingy8 = thingy8;
        }

        public T8 Thingy8
        {
            get { return _thingy8; }
            set { _thingy8 = value; }
        }
    }
}
