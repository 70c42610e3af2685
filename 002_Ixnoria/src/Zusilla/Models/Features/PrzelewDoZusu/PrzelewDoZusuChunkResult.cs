/*
 * Outcome of one chunk of the PrzelewDoZusu feature: a value, an error and a result type of
 * Success, Failure or NotEvenAttempted. The constructor and setters are protected, so outside code
 * gets instances only from the static factories and cannot change them afterwards. The non-generic
 * subclass serves chunks without a value and always stores Void.Value.
 */
using Ixnoria.Utils;
using System;

namespace Ixnoria.Zusilla.Models.Features.PrzelewDoZusu
{
	/// <summary>
	/// Przelew do zus u result
	/// </summary>
	/// <typeparam name="T"></typeparam>
	public class PrzelewDoZusuChunkResult<T> : IPrzelewDoZusuChunkResult<T>
    {
		private T _value;
		private RichEnum _error;
		/// <summary>
		/// A freshly built instance counts as not attempted until a factory sets the type.
		/// </summary>
		private EPrzelewDoZusuChunkResultType _resultType = EPrzelewDoZusuChunkResultType.NotEvenAttempted;

		protected PrzelewDoZusuChunkResult() { }

		public T Value { get => _value; protected set => _value = value; }
		public RichEnum Error { get => _error; protected set => _error = value; }
		public EPrzelewDoZusuChunkResultType ResultType { get => _resultType; protected set => _resultType = value; }

		/// <summary>
		/// NotEvenAttempted and Failure both return false.
		/// </summary>
		public bool IsSuccess()
		{
			return ResultType == EPrzelewDoZusuChunkResultType.Success;
		}

		/// <summary>
		/// Value and Error are copied as they are, and only IsOK decides between Success and
		/// Failure.
		/// </summary>
		public static PrzelewDoZusuChunkResult<T> FromResult(Result<T> result)
		{
			return new PrzelewDoZusuChunkResult<T>()
			{
				Value = result.Value,
				Error = result.Error,
				ResultType = (result.IsOK
					? EPrzelewDoZusuChunkResultType.Success
					: EPrzelewDoZusuChunkResultType.Failure)
			};
		}

		public static PrzelewDoZusuChunkResult<T> Success(T value)
		{
			return new PrzelewDoZusuChunkResult<T>()
			{
				Value = value,
				Error = null,
				ResultType = EPrzelewDoZusuChunkResultType.Success
			};
		}

		/// <summary>
		/// The raw enum is wrapped in a new RichEnum, while the success and not-attempted factories
		/// leave Error null.
		/// </summary>
		public static PrzelewDoZusuChunkResult<T> Failure(Enum error)
		{
			return new PrzelewDoZusuChunkResult<T>()
			{
				Value = default,
				Error = new RichEnum(error),
				ResultType = EPrzelewDoZusuChunkResultType.Failure
			};
		}

		public static PrzelewDoZusuChunkResult<T> NotEvenAttempted()
		{
			return new PrzelewDoZusuChunkResult<T>()
			{
				Value = default,
				Error = null,
				ResultType = EPrzelewDoZusuChunkResultType.NotEvenAttempted
			};
		}
	}

	/// <summary>
	/// Przelew do zus u result - returns no value
	/// </summary>
	public class PrzelewDoZusuChunkResult : PrzelewDoZusuChunkResult<Void>, IPrzelewDoZusuChunkResult
	{
		/// <summary>
		/// It takes the non-generic Result, so it overloads the base FromResult rather than hiding
		/// it, and the value is always Void.Value.
		/// </summary>
		public static PrzelewDoZusuChunkResult FromResult(Result result)
		{
			return new PrzelewDoZusuChunkResult()
			{
				Value = Void.Value,
				Error = result.Error,
				ResultType = (result.IsOK
					? EPrzelewDoZusuChunkResultType.Success
					: EPrzelewDoZusuChunkResultType.Failure)
			};
		}

		public new static PrzelewDoZusuChunkResult Success()
		{
			return new PrzelewDoZusuChunkResult()
			{
				Value = Void.Value,
				Error = null,
				ResultType = EPrzelewDoZusuChunkResultType.Success
			};
		}

		/// <summary>
		/// Same as the base Failure but stores Void.Value instead of default.
		/// </summary>
		public new static PrzelewDoZusuChunkResult Failure(Enum error)
		{
			return new PrzelewDoZusuChunkResult()
			{
				Value = Void.Value,
				Error = new RichEnum(error),
				ResultType = EPrzelewDoZusuChunkResultType.Failure
			};
		}

		public new static PrzelewDoZusuChunkResult NotEvenAttempted()
		{
			return new PrzelewDoZusuChunkResult()
			{
				Value = Void.Value,
				Error = null,
				ResultType = EPrzelewDoZusuChunkResultType.NotEvenAttempted
			};
		}
	}
}
