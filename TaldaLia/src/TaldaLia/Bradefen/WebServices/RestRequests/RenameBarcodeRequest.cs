/*
 * Request body with article and barcode I3Ds, a new serial number string, and a flag about
 * additional barcode information that is false by default.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class RenameBarcodeRequest
    {
        [DataMember]
        public int ArticleI3D { get; set; }
        [DataMember]
        public int BarcodeI3D { get; set; }
        [DataMember]
        public string NewSerialnumber { get; set; }
        [DataMember]
        public bool ReturnBarcodesWithAdditionalInformations { get; set; }
    }
}
