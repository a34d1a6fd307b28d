/*
 * Data contract assigning a public network IP to a customer, optionally naming a device by I3D and
 * its asset type.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.DTOs
{
    [DataContract]
    public class AssetManagementPublicNetworkIpToCustomerAssignmentDTO : BaseDTO
    {
        [DataMember]
        public int PublicNetworkIPI3D { get; set; } = 0;

        [DataMember]
        public int CustomerI3D { get; set; } = 0;

        [DataMember]
        public Int32? DeviceI3D { get; set; } = null;

        /// <summary>
        /// Nullable, like DeviceI3D, so both can stay unset together.
        /// </summary>
        [DataMember]
        public BradefenObjectKindNumeric? AssetType { get; set; } = null;
    }
}
