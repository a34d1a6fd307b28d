namespace Bradefen.APIs.ITscopeDataAccess.Data;

/// <summary>
/// Limits of an API key; null means unknown, -1 unlimited.
/// </summary>
public class ITscopeApiKeyQuota
{
    public int? PlatformAccess { get; set; }

    public int? ApiAccess { get; set; }
}
