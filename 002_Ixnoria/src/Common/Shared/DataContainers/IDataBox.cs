/*
 * A family of generic property bags holding one to ten read-write values. Each arity extends the
 * one below it, so the ten-parameter box also exposes Thingy1 through Thingy9. A box can therefore
 * be passed wherever a box with fewer of the same leading type parameters is expected.
 */
namespace Ixnoria.Common.Shared.DataContainers;

/// <summary>
/// Base of the chain; every larger box inherits Thingy1 from here.
/// </summary>
public interface IDataBox<T1>
{
    T1 Thingy1
    {
        get; set;
    }
}

public interface IDataBox<T1, T2> : IDataBox<T1>
{
    T2 Thingy2
    {
        get; set;
    }
}

public interface IDataBox<T1, T2, T3> : IDataBox<T1, T2>
{
    T3 Thingy3
    {
        get; set;
    }
}

public interface IDataBox<T1, T2, T3, T4> : IDataBox<T1, T2, T3>
{
    T4 Thingy4
    {
        get; set;
    }
}

public interface IDataBox<T1, T2, T3, T4, T5> : IDataBox<T1, T2, T3, T4>
{
    T5 Thingy5
    {
        get; set;
    }
}

public interface IDataBox<T1, T2, T3, T4, T5, T6> : IDataBox<T1, T2, T3, T4, T5>
{
    T6 Thingy6
    {
        get; set;
    }
}

public interface IDataBox<T1, T2, T3, T4, T5, T6, T7> : IDataBox<T1, T2, T3, T4, T5, T6>
{
    T7 Thingy7
    {
        get; set;
    }
}

public interface IDataBox<T1, T2, T3, T4, T5, T6, T7, T8> : IDataBox<T1, T2, T3, T4, T5, T6, T7>
{
    T8 Thingy8
    {
        get; set;
    }
}

public interface IDataBox<T1, T2, T3, T4, T5, T6, T7, T8, T9> : IDataBox<T1, T2, T3, T4, T5, T6, T7, T8>
{
    T9 Thingy9
    {
        get; set;
    }
}

public interface IDataBox<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10> : IDataBox<T1, T2, T3, T4, T5, T6, T7, T8, T9>
{
    T10 Thingy10
    {
        get; set;
    }
}
