using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    /// <summary>
    /// Only the DataMember properties are exchanged; both codes may arrive null.
    /// </summary>
    [DataContract]
    public class GetPriceMatrixItemsRequest
    {
        /// <summary>
        /// the unique manufacturer code of the article
        /// </summary>
        [DataMember]
        public string ManufacturerCode { get; set; }

        /// <summary>
        /// the unique ean code of the article
        /// </summary>
        [DataMember]
        public string EanCode { get; set; }
    }
}
