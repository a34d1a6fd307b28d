using System;
using System.Linq;

namespace Bradefen.Interfaces.BL;

/// <summary>
///     This is an implicit generic data result class that allows imlicit converting to the correct
///     result type. This means that you return the value you would return anyway, but it's wrapped
///     in the result class. Usage: <code>return dataStore.GetData(); // that would be data</code>
/// </summary>
public class Result<T> : Result
{
    /// <summary>
    ///     Creates an implicit <see cref="Result{T}" /> from an entity.
    /// </summary>
    /// <param name="entity">The entity which was received at first in the method.</param>
    /// <returns>
    ///     An implictly updated <see cref="Result{T}" /> with the state <see cref="ResultStatus.Success" /> and the given
    ///     <paramref name="entity" />.
    /// </returns>
    public static implicit operator Result<T?>(T? entity)
        => Result<T>.AsSuccess(entity);

    /// <summary>Constructor, your typical result will be successful.</summary>
    [Obsolete("Use the factory methods on this class. These methods are 'AsSuccess', 'AsError', 'FromException' and 'FromResult'.")]
    public Result(T? data, ResultStatus state = ResultStatus.Success, string? message = null, Exception? error = null) :
        base(state, message, error)
    {
        // The base constructor sets status, message and error, and Data is assigned afterwards.
        Data = data;
    }


    [Obsolete("Use the factory methods on this class. These methods are 'AsSuccess', 'AsError', 'FromException' and 'FromResult'.")]
    public Result(T? data, Result result) : this(data, result.Status, result.Message, result.Error)
    {
    }

    [Obsolete("Use the factory methods on this class. These methods are 'AsSuccess', 'AsError', 'FromException' and 'FromResult'.")]
    public Result(Result copy) : base(copy)
    {
    }

    [Obsolete("No need to use this constructor, you can just return the result you already have.")]
    public Result(Result<T> copy) : base(copy)
    {
        Data = copy.Data;
    }

    /// <summary>
    /// Protected so that object initializers in the factories and subclasses can create instances.
    /// </summary>
    protected Result()
    {
        // this is used in the implicit magic to make the auto conversion possible (because it's a complicated construct)
    }

    public static Result<T> AsSuccess(T? data)
        => new Result<T> { Data = data, Status = ResultStatus.Success };

    public static Result<T> AsSuccess(T? data, string message)
        => new Result<T> { Data = data, Message = message, Status = ResultStatus.Success };

    /// <summary>
    /// Calls with only a message bind to this overload, since it needs no default argument to be
    /// filled in.
    /// </summary>
    public static Result<T> AsError(string message)
        => new Result<T> { Status = ResultStatus.Error, Message = message };

    public static Result<T> AsError(string message, int? messageCode = null)
        => new Result<T> { Status = ResultStatus.Error, Message = message, MessageCode = messageCode };

    /// <summary>
    /// Keeps partial data alongside the error status.
    /// </summary>
    public static Result<T> AsError(T? data, string message)
        => new Result<T> { Status = ResultStatus.Error, Data = data, Message = message };

    public static Result<T> AsError(T? data, string message, int? messageCode = null)
        => new Result<T> { Status = ResultStatus.Error, Data = data, Message = message, MessageCode = messageCode };

    public static Result<T> FromException(Exception exception)
    {
        if (exception == null)
        {
            throw new ArgumentNullException(nameof(exception));
        }

        return new Result<T> { Status = ResultStatus.Error, Message = exception.Message, Error = exception };
    }

    /// <summary>
    /// Data stays default, so only the status and message fields carry over.
    /// </summary>
    public static Result<T> FromResult(Result result)
    {
        if (result == null)
        {
            throw new ArgumentNullException(nameof(result));
        }

        return new Result<T>
        {
            Message = result.Message,
            Status = result.Status,
            MessageCode = result.MessageCode,
            Error = result.Error
        };
    }

    public static Result<T> FromResult(T? data, Result result)
    {
        if (result == null)
        {
            throw new ArgumentNullException(nameof(result));
        }

        return new Result<T>
        {
            Data = data,
            Message = result.Message,
            Status = result.Status,
            MessageCode = result.MessageCode,
            Error = result.Error
        };
    }

    public static Result<T> AsWarning(T? data, string message)
        => new Result<T> { Message = message, Data = data, Status = ResultStatus.Warning };

    public static Result<T> AsWarning(T? data, string message, int? messageCode = null)
        => new Result<T> { Message = message, Data = data, MessageCode = messageCode, Status = ResultStatus.Warning };

    /// <summary>
    /// Returns success with data when all results succeeded or the array is empty, and a warning
    /// with data when any warning exists and no error exists.
    /// </summary>
    public static Result<T> Combine(T data, params Result[] results)
    {
        if (results.All(f => f.Status == ResultStatus.Success))
        {
            return Result<T>.AsSuccess(data);
        }

        if (results.Any(f => f.Status == ResultStatus.Warning) && !results.Any(f => f.Status == ResultStatus.Error))
        {
            return Result<T>.AsWarning(data, string.Join(Environment.NewLine,
                results.Where(f => f.Status == ResultStatus.Warning).Select(f => f.Message)));
        }

        // This error result holds only the error messages and drops data and message codes.
        return Result<T>.AsError(string.Join(Environment.NewLine,
            results.Where(f => f.Status == ResultStatus.Error).Select(f => f.Message)));
    }

    /// <summary>
    /// Data may hold a value even when Status is Error or Warning.
    /// </summary>
    public T? Data { get; protected set; }
}
