/*
 * Carries the settings of a patch check for one device and customer as a data contract: error and
 * warning values, the interval, and whether optional and driver patches are included.
 */
using Bradefen.Interfaces.Monitoring.AssetManagement;
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementPatchesCheckDTO : BaseDTO
    {
        /// <summary>
        /// Doubles, so fractional values pass through unchanged.
        /// </summary>
        [DataMember]
        public double Error { get; set; }

        [DataMember]
        public double Warning { get; set; }

        [DataMember]
        public bool IsChildRecordUpdate { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int IntervalKind { get; set; }

        [DataMember]
        public int? IntervalValue  { get; set; }

        /// <summary>
        /// Plain bools, so both read false unless set.
        /// </summary>
        [DataMember]
        public bool IncludeOptionalPatches { get; set; }

        [DataMember]
        public bool IncludeDriverPatches { get; set; }
    }
}
