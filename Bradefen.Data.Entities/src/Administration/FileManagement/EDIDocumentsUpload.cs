using Bradefen.Interfaces;
using Bradefen.Interfaces.EDI;

namespace Bradefen.Data.Entities.Administration.FileManagement;

/// <summary>
/// Contains information about a uploaded EDI
/// Document
/// </summary>
public class EDIDocumentsUpload
{
    #region Public Properties

    /// <summary>
    /// Gets or sets the kind of the root object
    /// </summary>
    public virtual BradefenObjectKindNumeric RootObjectKind { get; set; }

    /// <summary>
    /// Gets or sets the object kind of the document
    /// </summary>
    public virtual BradefenObjectKindNumeric DocumentObjectKind { get; set; }

    /// <summary>
    /// Gets or sets the number of the object
    /// </summary>
    /// <remarks>
    /// Sales order number, purchase order number, etc
    /// </remarks>
    public virtual int Number { get; set; }

    /// <summary>
    /// Gets or sets the filename of the document
    /// </summary>
    public virtual string DocumentName { get; set; }

    /// <summary>
    /// Gets or sets the data
    /// </summary>
    public virtual byte[] Data { get; set; }

    /// <summary>
    /// Gets or sets the upload message
    /// </summary>
    public virtual EDIDocumentUploadResult Message { get; set; }

    #endregion
}
