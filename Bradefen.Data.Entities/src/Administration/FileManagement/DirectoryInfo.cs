namespace Bradefen.Data.Entities.Administration.FileManagement;

/// <summary>
/// Represents information about a directory
/// </summary>
public class DirectoryInfo : Bradefen.Data.Entities.BaseEntity
{
    #region Public Properties

    /// <summary>
    /// Gets or sets the owner of the directory
    /// </summary>
    public int OwnerI3D { get; set; }

    /// <summary>
    /// Gets or sets the name of the directory
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Gets or sets the number of subdirectories in the given
    /// directory
    /// </summary>
    public int SubdirectoryCount { get; set; }

    /// <summary>
    /// Gets or sets the number of documents
    /// that belong to the given directory
    /// </summary>
    public int DocumentCount { get; set; }

    #endregion
}
