/*
 * Exception type the ITscope client throws for failed API calls, with the usual constructors,
 * including the one used for deserialization.
 */
using System.Runtime.Serialization;

namespace Bradefen.APIs.ITscopeDataAccess;

[Serializable]
public class ITscopeException : Exception
{
    public ITscopeException()
    {
    }

    public ITscopeException(string message)
        : base(message)
    {
    }

    public ITscopeException(string message, Exception inner)
        : base(message, inner)
    {
    }

    protected ITscopeException(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
    }
}
