/*
 * Request body for checking out a list of barcodes with a reason, plus flags for adjusting stock
 * inventory and for returning barcodes with additional information.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class CheckOutSerialNumbersRequest
    {
        [DataMember]
        public IList<int> BarcodeI3Ds { get; set; }

        [DataMember]
        public string CheckOutReason { get; set; }

        [DataMember]
        public bool AdjustStockInventory { get; set; }

        /// <summary>
        /// Nullable, so the article may be left unset.
        /// </summary>
        [DataMember]
        public int? ArticleI3D { get; set; }

        [DataMember]
        public bool ReturnBarcodesWithAdditionalInformations { get; set; }
    }
}
