namespace Bradefen.Gateway.Core
{
    /// <summary>
    /// The outcome of a gateway operation: the data on success, the message on failure.
    /// </summary>
    public class GatewayResult<T>
    {
        public bool Success { get; set; }

        public string Message { get; set; }

        public T Data { get; set; }
    }
}
