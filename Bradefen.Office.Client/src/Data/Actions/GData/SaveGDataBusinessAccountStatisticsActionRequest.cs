namespace Bradefen.Office.Client.Data.Actions.GData
{
    /// <summary>
    /// Statistics of one business account, sent within SaveGDataCustomerStatisticsActionRequest: the account by the
    /// reference number the office service gave it, and its active devices as the server counts them
    /// (GDataActiveDeviceAccountsCounts).
    /// </summary>
    public class SaveGDataBusinessAccountStatisticsActionRequest
    {
        public string ReferenceNumber { get; set; }

        public int Count { get; set; }

        public int CountServers { get; set; }

        public int CountWorkstations { get; set; }

        public int CountWebContentControl { get; set; }
    }
}
