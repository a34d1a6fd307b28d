/*
 * Outcome type for installation steps, made of a Success, Warning or Error status, an optional
 * message and an optional exception, all set only through static factories. Combine merges several
 * step outcomes into one. FromResult strips the payload from a typed result, and FromException
 * wraps a caught exception with a message chosen by the caller.
 */
using System;
using System.Linq;

namespace NordaVex.Data
{
    public enum ResultStatus
    {
        Success,
        Warning,
        Error
    }
    public class RiverWebInstallationUtilsResult
    {
        /// <summary>
        /// Setters are protected so only the factories here and the generic subclass can fill in a
        /// result.
        /// </summary>
        public String Message { get; protected set; }
        public Exception Error { get; protected set; }
        public ResultStatus Status { get; protected set; }

        /// <summary>
        /// Error takes precedence over Warning, and Warning over Success, and an empty array counts
        /// as all success. Example: Warning("w") plus Error("e", ex) gives Error with "w" and "e"
        /// on separate lines and Error set to ex.
        /// </summary>
        public static RiverWebInstallationUtilsResult Combine(params RiverWebInstallationUtilsResult[] results) 
        {
            if (results.All(f => f.Status == ResultStatus.Success)) 
            {
                return RiverWebInstallationUtilsResult.AsSuccess();
            }
            else if (results.Any(f => f.Status == ResultStatus.Error))
            {
                // Unlike the warning branch, warning messages are kept here too, and only the
                // first error's exception survives.
                return RiverWebInstallationUtilsResult.AsError(string.Join(Environment.NewLine, results.Where(f => f.Status != ResultStatus.Success).Select(f => f.Message)), results.First(f => f.Status == ResultStatus.Error).Error);
            }
            else if (results.Any(f => f.Status == ResultStatus.Warning))
            {
                return RiverWebInstallationUtilsResult.AsWarning(string.Join(Environment.NewLine, results.Where(f => f.Status == ResultStatus.Warning).Select(f => f.Message)));
            }
            // Reached only for a status value outside the three enum members, because the branches
            // above cover all three.
            throw new NotSupportedException();
        }

        public static RiverWebInstallationUtilsResult AsSuccess() 
        {
            return new RiverWebInstallationUtilsResult()
            {
                Status = ResultStatus.Success,
            };
        }

        public static RiverWebInstallationUtilsResult AsSuccess(String message) 
        {
            return new RiverWebInstallationUtilsResult()
            {
                Status = ResultStatus.Success,
                Message = message
            };
        }

        public static RiverWebInstallationUtilsResult AsError(String message, Exception error) 
        {
            return new RiverWebInstallationUtilsResult()
            {
                Status = ResultStatus.Error,
                Message = message,
                Error = error
            };
        }

        public static RiverWebInstallationUtilsResult AsError(String message) 
        {
            return new RiverWebInstallationUtilsResult()
            {
                Status = ResultStatus.Error,
                Message = message
            };
        }

        public static RiverWebInstallationUtilsResult AsWarning(String message, Exception error = null) 
        {
            return new RiverWebInstallationUtilsResult()
            { 
                Status = ResultStatus.Warning,
                Message = message,
                Error = error
            };
        }

        /// <summary>
        /// Drops Data, while status, message and exception carry over unchanged.
        /// </summary>
        public static RiverWebInstallationUtilsResult FromResult<T>(RiverWebInstallationUtilsResult<T> result) 
        {
            if (result == null) throw new ArgumentNullException("result");
            return new RiverWebInstallationUtilsResult() {
                Status = result.Status,
                Message = result.Message,
                Error = result.Error
            };
        }

        /// <summary>
        /// Unlike the generic FromException, the message comes from the caller rather than from the
        /// exception.
        /// </summary>
        public static RiverWebInstallationUtilsResult FromException(String message, Exception exception) 
        {
            if (exception == null) throw new ArgumentNullException("exception");
            return new RiverWebInstallationUtilsResult()
            {
                Status = ResultStatus.Error,
                Error = exception,
                Message = message
            };
        }
    }
}
