using System;
using System.Runtime.Serialization;
using System.ServiceModel.Web;
using Bradefen.Interfaces.Administration.Documents;
using Bradefen.Interfaces.Administration.Settings;
using Bradefen.Interfaces.BradefenWebserviceProt;
using Bradefen.Interfaces.BradefenWebsuiteEnvironment;
using RestResult = Bradefen.Interfaces.BradefenWebsuiteEnvironment.RestResult;

namespace Bradefen.Host.RestRequests
{
    /// <summary>
    /// Only the two DataMember properties are exchanged.
    /// </summary>
    [DataContract]
    public class UpdateDocumentFlagsRequest {
        [DataMember]
        public int DocumentI3D { get; set; }
        /// <summary>
        /// The flags value is sent as a whole, not merged with the stored flags.
        /// </summary>
        [DataMember]
        public DocumentFlags Flags { get; set; }
    }
}
