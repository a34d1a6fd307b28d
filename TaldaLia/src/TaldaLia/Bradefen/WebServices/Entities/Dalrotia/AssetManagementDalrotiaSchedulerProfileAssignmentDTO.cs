/*
 * Links one device to one scheduler profile by their two identifiers, with no data beyond what
 * BaseDTO provides.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Dalrotia
{
    public class AssetManagementDalrotiaSchedulerProfileAssignmentDTO : BaseDTO
    {
        #region Properties
        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public int ProfileI3D { get; set; }

        #endregion
    }
}
