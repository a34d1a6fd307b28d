namespace TaldaLia.Bradefen.WebServices.Entities.EDI
{
    /// <summary>
    /// Kinds of edi data type; the members are the ones the callers name.
    /// </summary>
    public enum EdiDataType
    {
    }
}
