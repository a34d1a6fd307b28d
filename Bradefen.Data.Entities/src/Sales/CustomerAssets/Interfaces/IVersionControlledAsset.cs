namespace Bradefen.Data.Entities.Sales.CustomerAssets.Interfaces;

/// <summary>
/// Provides a mechanism to be able to use <see cref="VersionControlledAssetRepository"/> and <see cref="VersionControlledAssetHelper"/>
/// </summary>
public interface IVersionControlledAsset
{
    /// <summary>
    /// Primary key of the current version
    /// </summary>
    int I3D { get; set; }

    /// <summary>
    /// Primary key of the oldest version
    /// </summary>
    int OriginalI3D { get; set; }

    /// <summary>
    /// The current version number
    /// </summary>
    int Version { get; set; }
}
