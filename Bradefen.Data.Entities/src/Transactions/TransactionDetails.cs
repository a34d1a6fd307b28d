/*
 * Holds one line of a transaction: category, caption, price, receipt data, several integer
 * references, an optional image, its attached documents and a detail status.
 */
using System;
using System.Collections.Generic;
using TaldaLia.Bradefen.WebServices.Entities.Transactions;

namespace Bradefen.Data.Entities.Transactions
{
    public class TransactionDetails : BaseEntity
    {
        public int Category { get; set; }

        public int TransactionI3D { get; set; }

        public int Auto { get; set; }

        public string Caption { get; set; }

        public double Price { get; set; }

        /// <summary>
        /// This is the only nullable reference here, so a line may carry no VAT value. The cost
        /// center, cost object and account values read as 0 when unset.
        /// </summary>
        public int? VATI3D { get; set; }

        public string FacilityName { get; set; }

        public string ReceiptNumber { get; set; }
        
        public int CostCenterI3D { get; set; }

        public int CostObjectI3D { get; set; }

        public int AccountI3D { get; set; }

        public byte[] Image { get; set; }

        public TransactionDetailStatus TranDetailStatus { get; set; }

        public IList<TransactionDetailDocument> Documents { get; set; }

        public DateTime? ReceiptDate { get; set; }
    }
}
