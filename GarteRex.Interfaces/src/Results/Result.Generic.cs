namespace GarteRex.Interfaces.Results
{
    using System;

    /// <summary>
    /// Represents a generic result of an operation.
    /// </summary>
    /// <typeparam name="T">The type of the result data.</typeparam>
    public class Result<T> : Result
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Result{T}"/> class. 
        /// </summary>
        protected Result() { }

        /// <summary>
        /// Creates a successful result.
        /// </summary>
        /// <param name="data">The data of the result.</param>
        /// <returns>The created result.</returns>
        public static Result<T> AsSuccess(T data)
        {
            // Data may be null or default; a success does not require a value.
            return new Result<T> { Data = data, Status = ResultStatus.Success };
        }

        /// <summary>
        /// Creates an error result.
        /// </summary>
        /// <param name="message">The message of the result.</param>
        /// <returns>The created result.</returns>
        public static Result<T> AsError(string message)
        {
            // Data is left at default(T), for example null for reference types and 0 for int.
            return new Result<T> { Status = ResultStatus.Error, Message = message };
        }

        /// <summary>
        /// Creates an error result.
        /// </summary>
        /// <param name="data">The data of the result.</param>
        /// <param name="message">The message of the result.</param>
        /// <returns>The created result.</returns>
        public static Result<T> AsError(T data, string message)
        {
            // Lets an error still hand back partial data alongside the message.
            return new Result<T> { Status = ResultStatus.Error, Data = data,  Message = message };
        }

        /// <summary>
        /// Creates an error result from an exception.
        /// </summary>
        /// <param name="exception">The exception.</param>
        /// <returns>The created result.</returns>
        public static Result<T> FromException(Exception exception)
        {
            if (exception == null)
            {
                throw new ArgumentNullException("exception");
            }

            // Data stays at default(T); only the message and the exception itself are set.
            return new Result<T> { Status = ResultStatus.Error, Message = exception.Message, Error = exception };
        }

        /// <summary>
        /// Creates a result from another result.
        /// </summary>
        /// <param name="result">The result.</param>
        /// <returns>The created result.</returns>
        public static Result<T> FromResult(Result result)
        {
            // Null is rejected because the source's message and status are read.
            if (result == null)
            {
                throw new ArgumentNullException("result");
            }

            // Converts a result of another type by copying message and status; Data is left at
            // default(T), so a failed Result<int> passed here yields a Result<string> with null
            // Data.
            return new Result<T> { Message = result.Message, Status = result.Status };
        }

        /// <summary>
        /// Creates a result from another result with data.
        /// </summary>
        /// <param name="result">The result.</param>
        /// <param name="data">The result data.</param>
        /// <returns>The created result.</returns>
        public static Result<T> FromResult(Result result, T data)
        {
            if (result == null)
            {
                throw new ArgumentNullException("result");
            }

            // Same copy as above but with Data supplied, so a successful source yields a success
            // carrying this data.
            return new Result<T> { Message = result.Message, Status = result.Status, Data = data };
        }

        /// <summary>
        /// Creates a warning result.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="message">The message of the result.</param>
        /// <returns>
        /// The created result.
        /// </returns>
        public static Result<T> AsWarning(T data, string message)
        {
            // A warning still carries data, so callers should read Data for both Success and
            // Warning.
            return new Result<T> { Message = message, Data = data, Status = ResultStatus.Warning };
        }

        /// <summary>
        /// Gets the data of the result.
        /// </summary>
        /// <value>
        /// The data of the result.
        /// </value>
        public T Data { get; protected set; }
    }
}
