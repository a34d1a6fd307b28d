/*
 * Request body naming a document by DocumentI3D together with the DocumentFlags value to store for
 * it, both serialized as DataMember fields.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel.Web;
using Bradefen.Interfaces.Administration.Documents;
using Bradefen.Interfaces.Administration.Settings;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class UpdateDocumentFlagsRequest {
        [DataMember]
        public int DocumentI3D { get; set; }
        [DataMember]
        public DocumentFlags Flags { get; set; }
    }
}
