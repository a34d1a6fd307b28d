using Bradefen.Data.WebServices.Sales.Receipts.Projects;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Accounts.Receipts;
using System.Collections.Generic;

namespace Bradefen.Host.RestRequests
{
    /// <summary>
    /// The same receipt is addressed by kind plus id, as in the layout items request.
    /// </summary>
    public class GetReceiptProjectVariablesRequest
    {
        public BradefenObjectKindNumeric ReceiptKind { get; set; }

        public int ReceiptI3D { get; set; }

        /// <summary>
        /// An omitted value arrives as the enum's zero value, not as "any".
        /// </summary>
        public ReceiptProjectLayoutItemKind VariableKind { get; set; }

        /// <summary>
        /// the list with all receipt project layout items
        /// </summary>
        /// <remarks>this optional parameter is used within the back-end to avoid loading the list twice</remarks>
        public IList<ReceiptProjectLayoutItemDTO> AllLayoutItems { get; set; }
    }
}
