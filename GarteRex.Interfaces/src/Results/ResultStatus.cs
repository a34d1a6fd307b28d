namespace GarteRex.Interfaces.Results
{
    /// <summary>
    /// Status of a <see cref="Result"/>.
    /// </summary>
    public enum ResultStatus
    {
        Success,
        Warning,
        Error
    }
}
