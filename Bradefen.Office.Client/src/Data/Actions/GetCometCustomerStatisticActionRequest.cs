using System.Collections.Generic;

namespace Bradefen.Office.Client.Data.Actions
{
    /// <summary>
    /// Request for the getCometCustomerStatistic action at the CometApi component of i3d.
    /// </summary>
    public class GetCometCustomerStatisticActionRequest
    {
        /// <summary>
        /// Ids of the accounts (<see cref="Bradefen.Office.Client.Data.Entities.Account"/>) belonging to head departmant customers.
        /// </summary>
        public List<int> AccountIds { get; set; }
    }
}
