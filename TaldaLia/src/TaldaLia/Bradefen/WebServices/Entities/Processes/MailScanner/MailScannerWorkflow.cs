/*
 * Carries a titled mail-scanner workflow as a data contract made of two serialized lists: its step
 * components and the connections between them.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.MailScanner
{
    [DataContract]
    public class MailScannerWorkflow : BaseDTO
    {
        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public System.Collections.Generic.IList<MailScannerWorkflowComponent> Steps { get; set; }

        [DataMember]
        public System.Collections.Generic.IList<MailScannerWorkflowConnection> Bindings { get; set; }
    }
}
