/*
 * Looks up the converter registered in the dependency manager for an input/output type pair and
 * hands it single-item or collection conversion. Each call asks the dependency manager again
 * through GetProperConverter, and a pair with no registration fails before any conversion runs.
 */
using Ixnoria.Common.IoC.EntryPoint;

namespace Ixnoria.TheOverlord.Common.Convertion;

public class ConvertionManager : IConvertionManager
{
    private readonly DependencyManagerBase _dependencyManager;

    public ConvertionManager(DependencyManagerBase dependencyManager)
    {
        _dependencyManager = dependencyManager;
    }

    public T_Output? ConvertItem<T_Input, T_Output>(T_Input input)
        where T_Input : class
        where T_Output : class
    {
        IConverter<T_Input, T_Output> converter = GetProperConverter<T_Input, T_Output>();
        T_Output? output = converter.Convert(input);
        return output;
    }

    public T_Output?[]? ConvertCollection<T_Input, T_Output>(IEnumerable<T_Input> input)
		where T_Input : class
		where T_Output : class
    {
        IConverter<T_Input, T_Output> converter = GetProperConverter<T_Input, T_Output>();
        T_Output?[]? output = converter.Convert(input);
        return output;
    }

    private IConverter<T_Input, T_Output> GetProperConverter<T_Input, T_Output>()
        where T_Input : class
        where T_Output : class
    {
        // Checking registration first turns a missing pair into an InvalidOperationException
        // naming both types, for example "Cast from A to B is not registered".
        bool isReg = _dependencyManager.IsRegistered<IConverter<T_Input, T_Output>>();
        if (!isReg)
        {
            throw new InvalidOperationException("Cast from " + typeof(T_Input).Name + " to " + typeof(T_Output).Name + " is not registered");
        }

        IConverter<T_Input, T_Output> converter = _dependencyManager.GetInstance<IConverter<T_Input, T_Output>>();
        return converter;
    }
}
