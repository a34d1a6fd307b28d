namespace TaldaLia.Bradefen.WebServices.Entities.Chats
{
    /// <summary>
    /// Kinds of chat message kind; the members are the ones the callers name.
    /// </summary>
    public enum ChatMessageKind
    {
    }
}
