/*
 * Request body for creating a new version of the receipt picked by ReceiptKind and ReceiptI3D.
 * Version and NewContactPersonI3D are nullable and may be left out, and CreateNewVersionData holds
 * the other settings.
 */
using TaldaLia.Bradefen.WebServices.EntitiesWrongPlace.Sales.Receipts.DataAndResults;
using Bradefen.BusinessLogic.Sales.Receipts.DataAndResults;
using Bradefen.Interfaces;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    using System;
    [DataContract]
    public class CreateNewReceiptVersionRequest
    {
        [DataMember]
        public BradefenObjectKindNumeric ReceiptKind { get; set; }

        [DataMember]
        public int ReceiptI3D { get; set; }

        [DataMember]
        public int? Version { get; set; }

        [DataMember]
        public int? NewContactPersonI3D { get; set; }

        [DataMember]
        public CreateNewVersionData CreateNewVersionData { get; set; }
    }
}
