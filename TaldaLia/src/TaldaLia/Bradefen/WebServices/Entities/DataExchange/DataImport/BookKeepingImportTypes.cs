namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.DataImport
{
    /// <summary>
    /// Kinds of book keeping import types; the members are the ones the callers name.
    /// </summary>
    public enum BookKeepingImportTypes
    {
        Abacus,
        Addison,
        CustomInterface,
        DatevAccountingPro,
        DatevRWPro,
        LexwarePro2011,
        None,
        Stotax,
        UserDefined
    }
}
