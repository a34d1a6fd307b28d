/*
 * Data contract that selects security issues by customer, device and an external entry, whose kind
 * comes from the monitoring web service types.
 */
using Bradefen.Data.WebServices.Monitoring;
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.DocuBoard
{
    [DataContract]
    public class AssetMangementSecurityIssueFilter
    {
        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public int ExternalEntryID { get; set; }

        [DataMember]
        public ExternalEntryIDKind ExternalEntryIDKind { get; set; }

        /// <summary>
        /// A plain bool, so it is false unless set, just as the non-nullable keys are zero.
        /// </summary>
        [DataMember]
        public bool ReturnIssuesFromDeletedDevices { get; set; }
    }
}
