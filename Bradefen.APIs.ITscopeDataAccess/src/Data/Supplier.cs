namespace Bradefen.APIs.ITscopeDataAccess.Data;

/// <summary>
/// A distributor (element "supplier" of a company).
/// </summary>
public class Supplier
{
    public long Id { get; set; }

    public string Name { get; set; }
}
