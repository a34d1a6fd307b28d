/*
 * Filter carried by AssetManagementVirtualLunsRequestDTO, selecting by a single I3D, a virtual
 * type, one virtual machine or a list of them, a VM host, and model and serial number strings.
 */
using Bradefen.Data.WebServices.Monitoring;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Helper
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AssetManagementVirtualLunsFilter
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int I3D
        {
            get;
            set;
        }

        /// <summary>
        /// Despite the I3D suffix, this holds a VirtualMachineTypes enum value; when unset it is
        /// the enum's 0 value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual VirtualMachineTypes VirtualTypeI3D
        {
            get;
            set;
        }

        /// <summary>
        /// The single VirtualMachineI3D sits beside the VirtualMachineI3Ds list; the class neither
        /// combines nor checks the two, and the int reads 0 when unset.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VirtualMachineI3D
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VmHostI3D
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.IList<int> VirtualMachineI3Ds
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Model
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SerialNumber
        {
            get;
            set;
        }

        public AssetManagementVirtualLunsFilter()
        {
        }
    }
}
