using System;
using System.Linq;
using Bradefen.Data.Entities.Sales.Receipts;
using Bradefen.Data.Entities.Sales.Receipts.DeliveryLists;
using Bradefen.Data.Entities.Sales.Receipts.Orders;
using Bradefen.DAO;
using Bradefen.Core;
using Bradefen.Interfaces.Sales.Receipts;

namespace Bradefen.BusinessLogic.Sales.Receipts.DeliveryLists
{
    /// <summary>
    /// Class for delivery list BL
    /// </summary>
    public class ReceiptDeliveryListBL : BaseBL
    {
        #region constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="session">DAO session</param>
        public ReceiptDeliveryListBL(DAOSession session) : base(session)
        {
        }

        #endregion

        #region check if delivery list is part of order with down payment

        /// <summary>
        /// Check if delivery list is part of order with down payment
        /// </summary>
        /// <param name="receiptDeliveryList">Delivery list to check</param>
        /// <returns>True if delivery list is part of order with down payment, otherwise false.</returns>
        public bool CheckIfDeliveryListIsPartOfOrderWithDownPayments(ReceiptDeliveryList receiptDeliveryList)
        {
            // Only items taken over from an order carry an origin receipt I3D that points at an
            // order, so other items are left out. Distinct keeps the list short, because it
            // is sent to the database as an IN list.
            var originReceiptI3Ds = receiptDeliveryList.Items.Where(f => f.OriginKind == ReceiptItemOrigin.Order).Select(f => f.OriginReceiptI3D).Distinct().ToList();
            // The null check comes first so that invoices which are not down-payment invoices
            // never match. If the delivery list has no receipt-origin items, the list is empty and
            // the query finds nothing.
            var downPaymentInvoicesForOrderQuery = Session.GetSession().Query<Data.Entities.Sales.Receipts.Invoices.ReceiptInvoice>().Where(f => f.DownPaymentForOrderI3D != null && originReceiptI3Ds.Contains(f.DownPaymentForOrderI3D));
            // Any() runs as one existence query on the database, so no invoice rows are loaded. It
            // returns false when nothing matches.
            var deliveryListIsPartOfOrderWithDownPayments = downPaymentInvoicesForOrderQuery.Any();
            return deliveryListIsPartOfOrderWithDownPayments;
        }
        #endregion
    }
}
