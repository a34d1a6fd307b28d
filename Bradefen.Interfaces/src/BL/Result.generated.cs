/*
 * Wraps an operation's outcome as a status, an optional message, an optional numeric code and an
 * optional exception, built through static factories instead of the obsolete public constructors.
 * The setters are protected, so only subclasses such as Result<T>, which adds Data, can change a
 * result once it is made. Combine folds several results into one, and
 * ResultErrorExtensions.ThrowIfError turns an Error result into a ResultException.
 */
using System;
using System.Linq;

namespace Bradefen.Interfaces.BL;

public class Result
{
    [Obsolete("Use the factory methods on this class. These methods are 'AsSuccess', 'AsError' and 'FromException'.")]
    public Result()
        => this.Status = ResultStatus.Success;

    /// <summary>
    /// This constructor has no parameter for MessageCode, so it leaves the code null; only the copy
    /// constructor and the factories can set it.
    /// </summary>
    [Obsolete("Use the factory methods on this class. These methods are 'AsSuccess', 'AsError' and 'FromException'.")]
    public Result(ResultStatus state, string? message = null, Exception? error = null)
    {
        this.Message = message;
        this.Error = error;
        this.Status = state;
    }

    [Obsolete("No need to use this constructor, you can just return the result you already have.")]
    public Result(Result copy)
    {
        if (copy == null)
        {
            throw new ArgumentNullException(nameof(copy));
        }

        this.Message = copy.Message;
        this.Error = copy.Error;
        this.Status = copy.Status;
        this.MessageCode = copy.MessageCode;
    }

    /// <summary>
    /// Returns success when every result succeeded, including an empty array, and a warning joining
    /// all warning messages when any warning and no error is present.
    /// </summary>
    public static Result Combine(params Result[] results)
    {
        // A null array makes Enumerable.All throw ArgumentNullException, and a null element throws
        // NullReferenceException inside the lambda.
        if (results.All(f => f.Status == ResultStatus.Success))
        {
            return Result.AsSuccess();
        }

        // A single Error outranks any number of warnings. For [Warning "a", Error "x"] this test
        // fails, the error branch runs, and only "x" survives. For [Success, Warning "a", Warning
        // "b"] the result is a warning reading "a", a newline, then "b".
        if (results.Any(f => f.Status == ResultStatus.Warning) && !results.Any(f => f.Status == ResultStatus.Error))
        {
            // Only the messages are merged: the inputs' MessageCode and Error are dropped, and a
            // null Message joins as an empty line.
            return Result.AsWarning(string.Join(Environment.NewLine,
                results.Where(f => f.Status == ResultStatus.Warning).Select(f => f.Message)));
        }

        // When any error is present this returns an error joining all error messages.
        return Result.AsError(string.Join(Environment.NewLine,
            results.Where(f => f.Status == ResultStatus.Error).Select(f => f.Message)));
    }

    public static Result AsSuccess()
        => new Result { Status = ResultStatus.Success };

    /// <summary>
    /// Leaves Message null, so if this result goes into Combine it adds an empty line to the joined
    /// text.
    /// </summary>
    public static Result AsError()
        => new Result { Status = ResultStatus.Error };

    public static Result AsSuccess(string message)
        => new Result { Status = ResultStatus.Success, Message = message };

    public static Result AsError(string message, int? messageCode = null, Exception? error = null)
        => new Result { Status = ResultStatus.Error, Message = message, MessageCode = messageCode, Error = error };

    public static Result AsWarning(string message, int? messageCode = null, Exception? error = null)
        => new Result { Status = ResultStatus.Warning, Message = message, MessageCode = messageCode, Error = error };

    /// <summary>
    /// Data is not carried over, and the copy is a plain Result, so a cast back to Result&lt;T&gt;
    /// fails.
    /// </summary>
    public static Result FromResult<T>(Result<T> result)
    {
        if (result == null)
        {
            throw new ArgumentNullException(nameof(result));
        }

        return new Result
        {
            Status = result.Status,
            Message = result.Message,
            Error = result.Error,
            MessageCode = result.MessageCode
        };
    }

    /// <summary>
    /// Returns a new instance whose runtime type is always Result, even when the input is a
    /// Result&lt;T&gt;.
    /// </summary>
    public static Result FromResult(Result result)
    {
        if (result == null)
        {
            throw new ArgumentNullException(nameof(result));
        }

        return new Result
        {
            Status = result.Status,
            Message = result.Message,
            Error = result.Error,
            MessageCode = result.MessageCode
        };
    }

    /// <summary>
    /// Uses the caller's message rather than exception.Message and sets no MessageCode; only the
    /// exception is null-checked.
    /// </summary>
    public static Result FromException(string message, Exception exception)
    {
        if (exception == null)
        {
            throw new ArgumentNullException(nameof(exception));
        }

        return new Result
        {
            Status = ResultStatus.Error,
            Error = exception,
            Message = message
        };
    }

    /// <summary>
    /// Message is taken from exception.Message, while the optional code is passed through
    /// unchanged.
    /// </summary>
    public static Result FromException(Exception exception, int? messageCode = null)
    {
        if (exception == null)
        {
            throw new ArgumentNullException(nameof(exception));
        }

        return new Result
        {
            Status = ResultStatus.Error,
            Error = exception,
            Message = exception.Message,
            MessageCode = messageCode
        };
    }

    public string? Message { get; protected set; }
    public int? MessageCode { get; protected set; }
    public Exception? Error { get; protected set; }
    public ResultStatus Status { get; protected set; }
    /// <summary>
    /// True only for Success: a Warning reports false here, even though Result&lt;T&gt;.AsWarning
    /// stores Data alongside it.
    /// </summary>
    public bool IsSuccess => Status == ResultStatus.Success;
}
