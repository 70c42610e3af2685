using System;

namespace Ixnoria.Utils
{
    /// <summary>
    /// Holds either output data or an error enum; on success the error is an internal NoError
    /// value, never null, so check IsOK rather than testing Error for null.
    /// </summary>
    public class Result<TOutputData>
    {
        private enum ENoError
        {
            NoError
        }

        private readonly TOutputData _outputDataValue;
        private readonly RichEnum _errorValue;
        private readonly bool _isOK;

        /// <summary>
        /// Creates new successful result.
        /// </summary>
        public static Result<TOutputData> Success(TOutputData outputData) => new Result<TOutputData>(outputData);

        /// <summary>
        /// Creates new failure result.
        /// </summary>
        public static Result<TOutputData> Failure(Enum error) => new Result<TOutputData>(error);

        /// <summary>
        /// Do not use constructor directly, prefer creating new instances in public area using appropriate static method.
        /// </summary>
        public Result(TOutputData outputData)
        {
            _outputDataValue = outputData;
            // The cast to Enum triggers the implicit conversion to RichEnum.
            _errorValue = ENoError.NoError;
            _isOK = true;
        }

        /// <summary>
        /// Do not use constructor directly, prefer creating new instances in public area using appropriate static method.
        /// </summary>
        public Result(Enum error)
        {
            // A failure carries default data, so Value must not be read without checking IsOK.
            _outputDataValue = default;
            _errorValue = error;
            _isOK = false;
        }

        public TOutputData Value => _outputDataValue;
        public RichEnum Error => _errorValue;
        public bool IsOK => _isOK;
        public bool IsFailure => !IsOK;
    }

    public partial class Result : Result<Result.WithoutData>
    {
        public class WithoutData
        {
            internal WithoutData() 
            { }
        }

        /// <summary>
        /// Creates new successful result.
        /// </summary>
        public static Result Success() => new Result();

        public Result() : base(new WithoutData())
        { }

        /// <summary>
        /// Creates new failure result.
        /// </summary>
        public static Result Failure(Enum error) => new Result(error);

        /// <summary>
        /// Do not use constructor directly, prefer creating new instances in public area using appropriate static method.
        /// </summary>
        public Result(Enum error) : base(error)
        { }
    }
}
