namespace GarteRex.Interfaces.Results
{
    using System;

    /// <summary>
    /// Represents the result of an operation.
    /// </summary>
    public class Result
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Result"/> class.
        /// </summary>
        protected Result() { }

        /// <summary>
        /// Creates a successful result.
        /// </summary>
        /// <returns>The created result.</returns>
        public static Result AsSuccess()
        {
            // Message and Error stay null on success, so callers that read Message must allow for
            // null.
            return new Result { Status = ResultStatus.Success };
        }

        /// <summary>
        /// Creates an error result.
        /// </summary>
        /// <param name="message">The message of the result.</param>
        /// <returns>The created result.</returns>
        public static Result AsError(string message)
        {
            // Error stays null here; only FromException attaches an exception object.
            return new Result { Status = ResultStatus.Error, Message = message };
        }

        /// <summary>
        /// Creates a warning result.
        /// </summary>
        /// <param name="message">The message of the result.</param>
        /// <returns>The created result.</returns>
        public static Result AsWarning(string message)
        {
            return new Result { Status = ResultStatus.Warning, Message = message };
        }

        /// <summary>
        /// Creates an error result from an exception.
        /// </summary>
        /// <param name="exception">The exception.</param>
        /// <returns>The created result.</returns>
        public static Result FromException(Exception exception)
        {
            // A null exception is rejected because its Message is read to build the result.
            if (exception == null)
            {
                throw new ArgumentNullException("exception");
            }

            // The exception's own message becomes the result message, so callers can show text
            // without reading Error.
            return new Result { Status = ResultStatus.Error, Error = exception, Message = exception.Message };
        }

        /// <summary>
        /// Gets the message of the result.
        /// </summary>
        public string Message { get; protected set; }

        /// <summary>
        /// Gets the error of the result.
        /// </summary>
        public Exception Error { get; protected set; }

        /// <summary>
        /// Gets the status of the result.
        /// </summary>
        public ResultStatus Status { get; protected set; }
    }
}
