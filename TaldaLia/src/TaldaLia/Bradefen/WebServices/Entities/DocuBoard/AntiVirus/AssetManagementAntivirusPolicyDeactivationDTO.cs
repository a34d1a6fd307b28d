/*
 * Records one antivirus policy deactivation for a device: the device, a StartTime-to-EndTime
 * window, a free-text reason and the user id, sent as a serializable data contract.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus
{
    [DataContract]
    public class AssetManagementAntivirusPolicyDeactivationDTO : BaseDTO
    {
        [DataMember]
        public int DeviceI3D { get; set; }
        [DataMember]
        public DateTime StartTime { get; set; }
        [DataMember]
        public DateTime EndTime { get; set; }
        [DataMember]
        public string Reason { get; set; }
        [DataMember]
        public int UserI3D { get; set; }
    }
}
