/*
 * Data contract collecting the criteria of a receipt search: free text, account and receipt
 * identity, receipt kinds, date and gross price ranges, employee, supplier, branch, campaign,
 * article and contract kind selections, and a set of flags. Nullable value members and lists stay
 * null when unset, while the plain bool flags default to false.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Sales.Receipts.ReceiptSearch
{
    [DataContract]
    public class ReceiptSearchFilter
    {
        [DataMember]
        public string SearchText { get; set; }

        [DataMember]
        public int? AccountI3D { get; set; }

        [DataMember]
        public int? ReceiptNumber { get; set; }

        [DataMember]
        public IList<BradefenObjectKindNumeric> ReceiptKinds { get; set; }

        [DataMember]
        public DateTime? DateFrom { get; set; }

        [DataMember]
        public DateTime? DateTo { get; set; }

        [DataMember]
        public bool IncludeClosedReceipts { get; set; }

        [DataMember]
        public bool SearchInReceiptItemText { get; set; }

        [DataMember]
        public bool OnlyOwn { get; set; }

        [DataMember]
        public bool OnlyOwnBranch { get; set; }

        [DataMember]
        public int? PaymentConditionI3D { get; set; }

        [DataMember]
        public int? DeliveryConditionI3D { get; set; }

        [DataMember]
        public List<int> SupplierI3Ds { get; set; }

        [DataMember]
        public IList<int> EmployeeI3Ds { get; set; }

        [DataMember]
        public IList<int> HourlySurchargeRateI3Ds { get; set; }

        [DataMember]
        public IList<int> ReceiptI3Ds { get; set; }

        [DataMember]
        public int? ReceiptItemI3D { get; set; }

        [DataMember]
        public List<int> AccountNumbers { get; set; }

        /// <summary>
        /// The price bounds are independent nullables; nothing here checks that the lower one is at
        /// most the upper one.
        /// </summary>
        [DataMember]
        public decimal? GrossPriceFrom { get; set; }

        [DataMember]
        public decimal? GrossPriceTo { get; set; }

        [DataMember]
        public string AccountName { get; set; }

        [DataMember]
        public DateTime? ChangedAfterDate { get; set; }

        [DataMember]
        public int? CampaignI3D { get; set; }

        [DataMember]
        public int? BranchI3D { get; set; }

        [DataMember]
        public bool OnlyCommissioned { get; set; }

        [DataMember]
        public List<int> ContractKindI3Ds { get; set; }

        /// <summary>
        /// IsCart is a nullable bool beside the separate OnlyNonCarts flag, so both can be set at
        /// once; no rule here ties them together.
        /// </summary>
        [DataMember]
        public bool? IsCart { get; set; }

        [DataMember]
        public bool OnlyNonCarts { get; set; }

        [DataMember]
        public List<int> ArticleI3Ds { get; set; }

        /// <summary>
        /// IsDownPaymentInvoice is a plain bool, while DownPaymentForOrderI3D is nullable and set
        /// independently.
        /// </summary>
        [DataMember]
        public bool IsDownPaymentInvoice { get; set; }

        [DataMember]
        public int? DownPaymentForOrderI3D { get; set; }
    }
}
