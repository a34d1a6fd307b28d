namespace Bradefen.DAO.TradePool
{
    /// <summary>
    /// A distributor of a trade pool import file: its number in the file and its name.
    /// </summary>
    public class DistributorMap
    {
        public int DistributorId { get; set; }

        public string DistributorName { get; set; }
    }
}
