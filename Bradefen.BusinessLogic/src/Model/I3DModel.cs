namespace Bradefen.Model;

/// <summary>
/// Data model of a row that points at another object by its I3D; the update scripts take its column names from it (nameof).
/// </summary>
public class I3DModel
{
    public int ObjectI3D { get; set; }
}
