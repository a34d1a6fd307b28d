namespace RMM.Shared
{
    /// <summary>
    /// How ProxyConfig sets up the HTTP handler: no proxy, the system proxy, or the given address.
    /// </summary>
    public enum ProxyMode
    {
        System = 0,
        None = 1,
        Custom = 2
    }
}
