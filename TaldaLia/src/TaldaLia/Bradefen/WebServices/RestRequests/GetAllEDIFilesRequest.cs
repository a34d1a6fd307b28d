/*
 * Asks for a receipt's EDI files by receipt I3D and two object kinds, one for the root object and
 * one for the documents.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class GetAllEDIFilesRequest
    {
        [DataMember]
        public int ReceiptI3D { get; set; }

        [DataMember]
        public BradefenObjectKindNumeric RootObjectKind { get; set; }

        [DataMember]
        public BradefenObjectKindNumeric DocumentObjectKind { get; set; }
    }
}
