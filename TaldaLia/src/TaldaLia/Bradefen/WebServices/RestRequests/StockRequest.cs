/*
 * Defines two plain request shapes, without data contract attributes, that each name an article
 * and a stock and carry a comment.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    public class StockBookOrBookoutRequest
    {
        /// <summary>
        /// One flag selects the booking direction for the amount.
        /// </summary>
        public bool bookorbookout { get; set; }
        public int articleI3D { get; set; }
        public int stockI3D { get; set; }
        public double amount { get; set; }
        public string comment { get; set; }
    }

    public class StockSetEKRequest
    {
        public int articleI3D { get; set; }
        public int stockI3D { get; set; }
        public double newEK { get; set; }
        public string comment { get; set; }
    }
}
