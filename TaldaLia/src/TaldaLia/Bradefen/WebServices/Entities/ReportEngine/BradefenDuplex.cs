namespace TaldaLia.Bradefen.WebServices.Entities.ReportEngine
{
    /// <summary>
    /// Kinds of bradefen duplex; the members are the ones the callers name.
    /// </summary>
    public enum BradefenDuplex
    {
        Simplex
    }
}
