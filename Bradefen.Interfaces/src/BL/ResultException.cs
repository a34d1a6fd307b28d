using System;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.BL;

/// <summary>
///     The exception that gets thrown in case of a failed result operation.
/// </summary>
[Serializable]
public class ResultException : Exception
{
    /// <summary>
    /// Read-only, so a code can only be set through a constructor.
    /// </summary>
    public int? MessageCode { get; }

    /// <summary>Initializes a new instance of the <see cref="T:System.Exception" /> class.</summary>
    public ResultException(int? messageCode = null)
    {
        // With no message argument, Exception supplies its default message text.
        MessageCode = messageCode;
    }

    /// <summary>Initializes a new instance of the <see cref="T:System.Exception" /> class with a specified error message.</summary>
    /// <param name="message">The message that describes the error.</param>
    public ResultException(string message, int? messageCode = null)
        : base(message)
    {
        MessageCode = messageCode;
    }

    /// <summary>
    ///     Initializes a new instance of the <see cref="T:System.Exception" /> class with a specified error message
    ///     and a reference to the inner exception that is the cause of this exception.
    /// </summary>
    /// <param name="message">The error message that explains the reason for the exception.</param>
    /// <param name="inner">
    ///     The exception that is the cause of the current exception, or a null reference (Nothing in Visual Basic) if no inner
    ///     exception is specified.
    /// </param>
    public ResultException(string message, Exception inner, int? messageCode = null)
        : base(message, inner)
    {
        MessageCode = messageCode;
    }

    /// <summary>
    ///     Initializes a new instance of the <see cref="T:System.Exception" /> class with serialized data.
    /// </summary>
    /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo" /> that holds the serialized object data about the exception being thrown.</param>
    /// <param name="context">The <see cref="T:System.Runtime.Serialization.StreamingContext" /> that contains contextual information about the source or destination.</param>
    /// <exception cref="T:System.ArgumentNullException">
    ///     The <paramref name="info" /> parameter is null.
    /// </exception>
    /// <exception cref="T:System.Runtime.Serialization.SerializationException">
    ///     The class name is null or <see cref="P:System.Exception.HResult" /> is zero
    ///     (0).
    /// </exception>
    protected ResultException(SerializationInfo info, StreamingContext context, int? messageCode = null)
        : base(info, context)
    {
        // The serialization constructor never reads a code from info, so the code is lost across
        // serialization unless the caller passes one.
        MessageCode = messageCode;
    }
}
