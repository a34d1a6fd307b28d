/*
 * Holds a product's short and long text as two independent, settable strings.
 */
namespace TaldaLia.Bradefen.APIs.CopDataAccess.Data
{
    /// <summary>
    /// Product descriptions.
    /// </summary>
    public class Description
    {
        public string Short { get; set; }

        public string Long { get; set; }
    }
}
