/*
 * Adds a typed payload to the status, message and exception result, and builds every instance
 * through static factories because the constructor is protected. The factories set Status,
 * Message, Error and Data in various combinations. FromResult lifts an untyped result into this
 * type, and Combine folds several results into one that carries the caller's data. The download
 * and helper methods return these, so failures come back as values rather than as thrown
 * exceptions.
 */
using System;
using System.Linq;

namespace NordaVex.Data
{
    public class RiverWebInstallationUtilsResult<T> : RiverWebInstallationUtilsResult
    {
        /// <summary>
        /// Protected, like the setters, so no outside code can build a result or change it after
        /// construction.
        /// </summary>
        protected RiverWebInstallationUtilsResult() { }
        public T Data { get; protected set; }

        public static RiverWebInstallationUtilsResult<T> AsSuccess(T data) 
        {
            return new RiverWebInstallationUtilsResult<T>()
            { 
                Data = data,
                Status = ResultStatus.Success
            };
        }

        public static RiverWebInstallationUtilsResult<T> AsSuccess(T data, String message) 
        {
            return new RiverWebInstallationUtilsResult<T>()
            {
                Data = data,
                Message = message,
                Status = ResultStatus.Success
            };
        }

        /// <summary>
        /// Hides the base AsError, so calling it through this type yields the typed result, with
        /// Data left at default(T).
        /// </summary>
        public new static RiverWebInstallationUtilsResult<T> AsError(String message) 
        {
            return new RiverWebInstallationUtilsResult<T>()
            {
                Status = ResultStatus.Error,
                Message = message
            };
        }

        public static RiverWebInstallationUtilsResult<T> AsError(T data, String message)
        {
            return new RiverWebInstallationUtilsResult<T>()
            {
                Status = ResultStatus.Error,
                Data = data,
                Message = message
            };
        }

        /// <summary>
        /// The exception's own message becomes Message and the exception is kept in Error, while
        /// Data stays default(T).
        /// </summary>
        public static RiverWebInstallationUtilsResult<T> FromException(Exception exception) 
        {
            if (exception == null) 
                throw new ArgumentNullException("exception");

            return new RiverWebInstallationUtilsResult<T>()
            {
                Status = ResultStatus.Error,
                Message = exception.Message,
                Error = exception
            };
        }

        /// <summary>
        /// Copies status, message and exception from an untyped result but leaves Data at
        /// default(T), so the overload below is needed to carry a value along.
        /// </summary>
        public static RiverWebInstallationUtilsResult<T> FromResult(RiverWebInstallationUtilsResult result) 
        {
            if (result == null) throw new ArgumentNullException("result");
            return new RiverWebInstallationUtilsResult<T>()
            {
                Message = result.Message,
                Status = result.Status,
                Error = result.Error
            };
        }

        public static RiverWebInstallationUtilsResult<T> FromResult(T data, RiverWebInstallationUtilsResult result)
        {
            if (result == null) throw new ArgumentNullException("result");
            return new RiverWebInstallationUtilsResult<T>()
            {
                Data = data,
                Message = result.Message,
                Status = result.Status,
                Error = result.Error
            };
        }

        public static RiverWebInstallationUtilsResult<T> AsWarning(T data, String message) 
        {
            return new RiverWebInstallationUtilsResult<T>()
            {
                Message = message,
                Data = data,
                Status = ResultStatus.Warning
            };
        }

        /// <summary>
        /// An empty array counts as all success. Example: Success plus Warning("a") plus
        /// Warning("b") yields Warning with the given data and Message "a" and "b" on separate
        /// lines.
        /// </summary>
        public new static RiverWebInstallationUtilsResult<T> Combine(T data, params RiverWebInstallationUtilsResult[] results)
        {
            if (results.All(f => f.Status == ResultStatus.Success))
            {
                return RiverWebInstallationUtilsResult<T>.AsSuccess(data);
            }
            else if (results.Any(f => f.Status == ResultStatus.Warning) && !results.Any(f => f.Status == ResultStatus.Error))
            {
                return RiverWebInstallationUtilsResult<T>.AsWarning(data,string.Join(Environment.NewLine, results.Where(f => f.Status == ResultStatus.Warning).Select(f => f.Message)));
            } else 
            {
                // Reached only when some result is Error; only the error messages are joined, and
                // neither the data nor any exception is carried over.
                return RiverWebInstallationUtilsResult<T>.AsError(string.Join(Environment.NewLine, results.Where(f => f.Status == ResultStatus.Error).Select(f => f.Message)));
            }
        }
    }
}
