/*
 * Groups the full device, application and SNMP records of one partner, identified by PartnerI3D.
 * The partner DTO's Items holds only kind and id references. Unlike most types here, this one does
 * not derive from BaseDTO.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Partners
{
    [DataContract]
    public class AssetManagementPartnerItemsDTO
    {
        [DataMember]
        public int PartnerI3D { get; set; }
        [DataMember]
        public IList<AssetManagementDeviceDTO> Devices { get; set; }
        [DataMember]
        public IList<AssetManagementApplicationDTO> Applications { get; set; }
        [DataMember]
        public IList<AssetManagementSNMPDetailDTO> SnmpDevices { get; set; }
    }
}
