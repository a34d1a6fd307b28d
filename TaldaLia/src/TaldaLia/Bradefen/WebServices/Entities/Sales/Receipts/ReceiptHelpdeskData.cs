/*
 * Groups helpdesk ticket descriptions into a Single list and a Grouped list of
 * ReceiptHelpdeskInfo.
 */
using System.Collections.Generic;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    public class ReceiptHelpdeskData
    {
        /// <summary>
        /// The constructor creates both lists, so callers can add to Single and Grouped without a
        /// null check.
        /// </summary>
        public ReceiptHelpdeskData()
        {
            Single = new List<ReceiptHelpdeskInfo>();
            Grouped = new List<ReceiptHelpdeskInfo>();
        }

        public IList<ReceiptHelpdeskInfo> Single { get; set; }

        public IList<ReceiptHelpdeskInfo> Grouped { get; set; }
    }
}
