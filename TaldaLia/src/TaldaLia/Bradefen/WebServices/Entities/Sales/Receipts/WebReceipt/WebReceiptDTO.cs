/*
 * Carries a receipt to a web view as a data contract extending ReceiptPdfDocumentDTO. It bundles
 * header values, logs, item change requests, items and texts about the mandator and editor. Two
 * composed properties, MandatorCompleteInfo and EditorCompleteInfo, return a stored value when one
 * was set and otherwise build one from three separate fields each. Because those getters are
 * themselves data members, serialization writes the composed text, and on the receiving side it
 * arrives as a stored value.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Administration.Employees;
using Bradefen.Data.WebServices.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts;
using TaldaLia.Bradefen.WebServices.Entities.Administration.Documents.ReceiptComment;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.WebReceipt
{
    [DataContract]
    public class WebReceiptDTO : ReceiptPdfDocumentDTO
    {
        [DataMember]
        public int Number { get; set; }

        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public ReceiptState State { get; set; }

        [DataMember]
        public string CurrencyString { get; set; }

        [DataMember]
        public decimal CurrencyFactor { get; set; }

        [DataMember]
        public int? ContactPersonI3D { get; set; }

        [DataMember]
        public EmployeePreviewDTO Employee { get; set; }

        [DataMember]
        public List<ReceiptLogDTO> ReceiptWebLogs { get; set; }

        [DataMember]
        public List<WebReceiptItemChangeRequestDTO> ItemChangeRequests { get; set; }

        [DataMember]
        public byte[] MandatorImage { get; set; }

        /// <summary>
        /// Backing field for MandatorCompleteInfo; while empty or whitespace, the getter composes
        /// the text instead.
        /// </summary>
        private string _mandatorCompleteInfo;
        [DataMember]
        public string MandatorCompleteInfo
        {
            get
            {
                // Example: backing value null, ManadatorName "A", MandatorEmail "B",
                // MandatorAddress "C" gives "A", newline, "B", newline, "C". Concatenation treats
                // null parts as empty, so with all three null the result is just two newlines and
                // never null. Once deserialized, the backing field holds that text, so later
                // changes to the three fields no longer show.
                return string.IsNullOrWhiteSpace(_mandatorCompleteInfo)
                    ? ManadatorName + Environment.NewLine + MandatorEmail + Environment.NewLine + MandatorAddress
                    : _mandatorCompleteInfo;
            }
            set { _mandatorCompleteInfo = value; }
        }

        [DataMember]
        public string ManadatorName { get; set; }

        [DataMember]
        public string MandatorEmail { get; set; }

        [DataMember]
        public string MandatorAddress { get; set; }

        [DataMember]
        public List<WebReceiptItemDTO> Items { get; set; }

        [DataMember]
        public DateTime CreatedDate { get; set; }

        [DataMember]
        public string AdditionalText { get; set; }

        [DataMember]
        public string ReceiptConditionText { get; set; }

        [DataMember]
        public string DeliveryConditionText { get; set; }

        [DataMember]
        public string PaymentConditionText { get; set; }

        [DataMember]
        public string Receiver { get; set; }

        [DataMember]
        public string DeliveryAddress { get; set; }

        [DataMember]
        public string InvoiceAddress { get; set; }

        [DataMember]
        public string LicenseeAddress { get; set; }

        /// <summary>
        /// Nullable int; EditorCompleteInfo does not use it and is built only from the three editor
        /// text fields below.
        /// </summary>
        [DataMember]
        public int? Editor { get; set; }

        private string _editorCompleteInfo;
        [DataMember]
        public string EditorCompleteInfo
        {
            get
            {
                // Same rule as MandatorCompleteInfo: a stored non-whitespace value wins, otherwise
                // full name, email and phone are joined with Environment.NewLine, with null parts
                // treated as empty.
                return string.IsNullOrWhiteSpace(_editorCompleteInfo)
                    ? EditorFullName + Environment.NewLine + EditorEmail + Environment.NewLine + EditorPhoneNumber
                    : _editorCompleteInfo;
            }
            set { _editorCompleteInfo = value; }
        }

        [DataMember]
        public string EditorFullName { get; set; }

        [DataMember]
        public string EditorEmail { get; set; }

        [DataMember]
        public string EditorPhoneNumber { get; set; }

        [DataMember]
        public string PurchaseOrderNumber { get; set; }

        [DataMember]
        public bool ExclusiveOfVAT { get; set; }
    }
}
