using System.Net;

namespace OpenVas.Net.API.General;

/// <summary>
/// A reply's data with the status code and text it came with.
/// </summary>
public class DataResponseDTO<T>
{
    public T Data { get; }
    public HttpStatusCode StatusCode { get; }
    public string StatusMessage { get; }

    public DataResponseDTO(T data, HttpStatusCode statusCode, string statusMessage)
    {
        Data = data;
        StatusCode = statusCode;
        StatusMessage = statusMessage;
    }

    public DataResponseDTO(HttpStatusCode statusCode, string statusMessage) : this(default!, statusCode, statusMessage)
    {
    }

    /// <summary>
    /// A client run that gave no reply: no data, and the client's error text as the message.
    /// </summary>
    public static DataResponseDTO<T> FromError(OVCliResponse response)
    {
        var message = string.IsNullOrWhiteSpace(response.Error) ? $"No reply (exit code {response.ExitCode})" : response.Error.Trim();
        return new DataResponseDTO<T>(HttpStatusCode.ServiceUnavailable, message);
    }
}
