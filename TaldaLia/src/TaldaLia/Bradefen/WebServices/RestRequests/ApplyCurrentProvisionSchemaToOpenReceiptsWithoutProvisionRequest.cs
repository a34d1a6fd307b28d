/*
 * Selects the receipts that the current provision schema is applied to. Receipts are picked by
 * kind and number within an optional From/To range, with flags for including closed receipts and
 * forcing existing provision to be overwritten. AlreadyUpdatedReceipts lists the receipt provision
 * updates sent along.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    #region using

    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using global::Bradefen.Interfaces;
    using TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts;

    #endregion

    [DataContract]
    public class ApplyCurrentProvisionSchemaToOpenReceiptsWithoutProvisionRequest
    {
        [DataMember]
        public List<BradefenObjectKindNumeric> ReceiptKinds { get; set; }

        [DataMember]
        public List<int> ReceiptNumbers { get; set; }

        [DataMember]
        public bool IncludeClosedReceipts { get; set; }

        [DataMember]
        public bool ForceOverwriteProvision { get; set; }

        /// <summary>
        /// From and To are nullable, so either may be sent without a value.
        /// </summary>
        [DataMember]
        public DateTime? From { get; set; }

        [DataMember]
        public DateTime? To { get; set; }

        [DataMember]
        public List<ReceiptProvisionUpdate> AlreadyUpdatedReceipts { get; set; }
    }
}
