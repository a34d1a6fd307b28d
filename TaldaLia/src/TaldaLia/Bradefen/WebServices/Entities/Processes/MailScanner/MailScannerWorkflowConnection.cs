/*
 * Data-contract edge between two mail scanner workflow components. It identifies each end twice,
 * as a Guid and as an int I3D, and adds a connection Type and a Caption.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.MailScanner
{
    [DataContract]
    public class MailScannerWorkflowConnection : BaseDTO
    {
        [DataMember]
        public Guid SourceGuid { get; set; }

        [DataMember]
        public Guid DestinationGuid { get; set; }

        [DataMember]
        public WorkflowConnectionType Type { get; set; }

        [DataMember]
        public string Caption { get; set; }

        [DataMember]
        public int SourceI3D { get; set; }

        [DataMember]
        public int DestinationI3D { get; set; }
    }
}
