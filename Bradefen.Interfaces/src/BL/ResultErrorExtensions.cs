using System;
using System.Threading.Tasks;

namespace Bradefen.Interfaces.BL;

/// <summary>
///     Extension methods for the <see cref="Result" /> classes.
/// </summary>
public static class ResultErrorExtensions
{
    /// <summary>
    ///     Creates a new <see cref="ResultException" /> out of <paramref name="result" /> if the <paramref name="result" />
    ///     contains errors.
    /// </summary>
    /// <param name="result">The result.</param>
    /// <returns>The created <see cref="ResultException" />.</returns>
    public static ResultException ToException(this Result result)
    {
        // Warnings and successes are rejected here, so check Status before calling this method.
        if (result.Status != ResultStatus.Error)
        {
            // ToException itself has no null check, so a null result fails on the Status access
            // with a NullReferenceException.
            throw new ArgumentException(
                "The result has to be an error so it can be turned into an exception.",
                nameof(result));
        }

        // If Error is null, null becomes the inner exception of the ResultException.
        return new ResultException(result.Message, result.Error, result.MessageCode);
    }

    /// <summary>
    ///     Throws a <see cref="ResultException" /> out of <paramref name="result" /> if the <paramref name="result" />
    ///     contains errors.
    /// </summary>
    /// <param name="result">The result.</param>
    public static void ThrowIfError(this Result result)
    {
        // Warnings pass through silently, and only Error status throws.
        if (result == null)
        {
            throw new ArgumentNullException(nameof(result));
        }

        if (result.Status == ResultStatus.Error)
        {
            throw result.ToException();
        }
    }

    /// <summary>
    ///     Throws a <see cref="ResultException" /> out of <paramref name="taskResult" /> if the task result
    ///     contains errors.
    /// </summary>
    /// <param name="taskResult">The result.</param>
    public static async Task ThrowIfError(this Task<Result> taskResult)
    {
        // A null task is rejected before awaiting, so the error surfaces in the returned task.
        if (taskResult == null)
        {
            throw new ArgumentNullException(nameof(taskResult));
        }

        // ConfigureAwait(false) resumes on a pool thread rather than the captured context.
        var result = await taskResult.ConfigureAwait(false);

        // If the task yields null, the Result overload throws ArgumentNullException.
        result.ThrowIfError();
    }

    /// <summary>
    ///     Throws a <see cref="ResultException" /> out of the <see cref="Result" /> if the <paramref name="result" />
    ///     contains errors.
    /// </summary>
    /// <typeparam name="T">The data type of the result.</typeparam>
    /// <param name="result">The result.</param>
    /// <returns>The <see cref="Result{T}.Data" /> if the result did not contain errors.</returns>
    public static T? ThrowIfError<T>(this Result<T?> result)
    {
        if (result == null)
        {
            throw new ArgumentNullException(nameof(result));
        }

        ((Result)result).ThrowIfError();

        // Data is returned even for a warning, and may be null on success.
        return result.Data;
    }

    /// <summary>
    ///     Throws a <see cref="ResultException" /> out of <paramref name="taskResult" /> if the task result
    ///     contains errors.
    /// </summary>
    /// <typeparam name="T">The data type of the result.</typeparam>
    /// <param name="taskResult">The result.</param>
    /// <returns>The <see cref="Result{T}.Data" /> if the result did not contain errors.</returns>
    public static async Task<T?> ThrowIfError<T>(this Task<Result<T?>> taskResult)
    {
        if (taskResult == null)
        {
            throw new ArgumentNullException(nameof(taskResult));
        }

        // As in the non-generic overload, the continuation does not return to the captured
        // context.
        var result = await taskResult.ConfigureAwait(false);

        return result.ThrowIfError();
    }

    /// <summary>
    ///     Tells whether <paramref name="result" /> has the status Error.
    /// </summary>
    public static bool IsError(this Result result)
    {
        return result.Status == ResultStatus.Error;
    }
}
