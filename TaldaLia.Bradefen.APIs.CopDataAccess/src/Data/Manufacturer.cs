namespace TaldaLia.Bradefen.APIs.CopDataAccess.Data
{
    /// <summary>
    /// Product manufacturer.
    /// </summary>
    public class Manufacturer
    {
        public string Name { get; set; }
    }
}
