namespace Bradefen.Data.Entities.Sales.CustomerAssets;

/// <summary>
/// Provides the document types
/// </summary>
public enum DocType
{
    /// <summary>
    /// document kind is other
    /// </summary>
    dmsTypeOther = 0,

    /// <summary>
    /// document king is JPG
    /// </summary>
    dmsTypeJPEG = 1,

    /// <summary>
    /// document kind is office word
    /// </summary>
    dmsTypeWord = 3,

    /// <summary>
    /// document kind is office excel
    /// </summary>
    dmsTypeExcel = 4,

    /// <summary>
    /// document kind is outlook mail
    /// </summary>
    dmsTypeOutlookMail = 5,

    /// <summary>
    /// document kind is link
    /// </summary>
    dmsTypeLink = 6
}
