namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus
{
    /// <summary>
    /// Kinds of g data engine; the members are the ones the callers name.
    /// </summary>
    public enum GDataEngine
    {
    }
}
