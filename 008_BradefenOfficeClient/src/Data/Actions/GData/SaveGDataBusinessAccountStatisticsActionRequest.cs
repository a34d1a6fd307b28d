namespace Bradefen.Office.Client.Data.Actions.GData
{
    /// <summary>
    /// Statistics of one business account, sent within SaveGDataCustomerStatisticsActionRequest.
    /// </summary>
    public class SaveGDataBusinessAccountStatisticsActionRequest
    {
    }
}
