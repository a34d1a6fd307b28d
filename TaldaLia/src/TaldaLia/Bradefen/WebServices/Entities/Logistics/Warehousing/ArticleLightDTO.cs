using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Logistics.Warehousing
{
    /// <summary>
    /// Represents an article like in the object browser of the app
    /// </summary>
    [DataContract]
    public class ArticleLightDTO : BaseDTO
    {
        /// <summary>
        /// State is text here, not an enum.
        /// </summary>
        [DataMember]
        public string State { get; set; }
        [DataMember]
        public string ArticleCode { get; set; }
        [DataMember]
        public bool ScanBarcode { get; set; }
        [DataMember]
        public string ShortDescription { get; set; }
        [DataMember]
        public string Description { get; set; }
    }
}
