/*
 * Converts one input or a sequence of inputs into outputs; subclasses supply only the single-item
 * step, and a null argument gives null without calling it.
 */
namespace Ixnoria.TheOverlord.Common.Convertion;

public abstract class ConverterBase<T_Input, T_Output> : IConverter<T_Input, T_Output>
	where T_Input : class
	where T_Output : class
{
	protected abstract T_Output? ConvertINTERNAL(T_Input dbModel);

	public T_Output[]? Convert(IEnumerable<T_Input> dbModels)
	{
		bool isNull = dbModels is null;
		if (isNull)
		{
			return null;
		}

		T_Output[] converted = ConvertMULTIPLE(dbModels!);
		return converted;
	}

	public T_Output? Convert(T_Input dbModel)
	{
		bool isNull = dbModel is null;
		if (isNull)
		{
			return null;
		}

		T_Output? converted = ConvertINTERNAL(dbModel!);
		return converted;
	}

	protected virtual T_Output[] ConvertMULTIPLE(IEnumerable<T_Input> dbModels)
	{
		// Null items and null results are dropped, so three inputs with one null give a
		// two-element array.
		T_Output[] converted = dbModels
			.Select(x => Convert(x))
			.Where(x => x is not null)
			.ToArray()!;

		return converted;
	}
}
