namespace TaldaLia.Bradefen.WebServices.Entities.Administration.FileManagement.SharedDocuments
{
    /// <summary>
    /// Kinds of shared document state; the members are the ones the callers name.
    /// </summary>
    public enum SharedDocumentState
    {
        Review,
        Signing
    }
}
