namespace TaldaLia.Bradefen.WebServices.Entities.Administration.FileManagement.SharedDocuments
{
    /// <summary>
    /// Kinds of shared document log kind; the members are the ones the callers name.
    /// </summary>
    public enum SharedDocumentLogKind
    {
        EmailSent,
        SendToEmployee
    }
}
