/*
 * Describes local groups on a device and the accounts assigned to them. A group belongs to a
 * device by DeviceI3D and has a name, domain, SID and SidType. Each assignment points to its group
 * by LocalGroupI3D and records the member's type, domain, name and SID.
 */
using System;


using System.Runtime.Serialization;

using Bradefen.Interfaces.Monitoring.Nable.Assets.ActiveDirectory;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.ActiverDirectory
{
    [DataContract()]
    public class AssetManagementLocalGroupAssignedDTO : BaseDTO
    {
        [DataMember()]
        public Int32 LocalGroupI3D { get; set; }

        /// <summary>
        /// Not a data member, so DataContractSerializer leaves it out; it holds a value only in the
        /// process that set it.
        /// </summary>
        public String LocalGroupSid { get; set; }

        [DataMember()]
        public LocalGroupAssigneType Type { get; set; }

        [DataMember()]
        public String Domain { get; set; }

        [DataMember()]
        public String Name { get; set; }

        [DataMember()]
        public String Sid { get; set; }
    }

    [DataContract()]
    public class AssetManagementLocalGroupDTO : BaseDTO
    {
        [DataMember()]
        public Int32 DeviceI3D { get; set; }

        [DataMember()]
        public String Description { get; set; }

        [DataMember()]
        public String Domain { get; set; }

        [DataMember()]
        public String Name { get; set; }

        [DataMember()]
        public String Sid { get; set; }

        [DataMember()]
        public LocalGroupSidType SidType { get; set; }
    }
}
