/*
 * Pairs a net amount, kept as an exact decimal, with its currency code.
 */
namespace TaldaLia.Bradefen.APIs.CopDataAccess.Data
{
    /// <summary>
    /// Product price.
    /// </summary>
    public class Price
    {
        public decimal Net { get; set; }

        public string Currency { get; set; }
    }
}
