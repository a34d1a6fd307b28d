/*
 * Pairs a supplier EDI configuration DTO with the name of the XML file to download.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.EDI;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class DowloadXMLFileRequest
    {
        [DataMember]
        public SupplierEdiConfigurationsDTO Config { get; set; }
        [DataMember]
        public string FileName { get; set; }
    }
}
