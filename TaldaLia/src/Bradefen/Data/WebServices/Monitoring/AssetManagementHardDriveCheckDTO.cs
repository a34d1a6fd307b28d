/*
 * Defines a disk monitoring check for one drive of a device and customer, with warning and error
 * levels, a criteria string, and a run interval given as a kind plus an optional value.
 */
using Bradefen.Interfaces.Monitoring;
using Bradefen.Interfaces.Monitoring.AssetManagement;
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementHardDriveCheckDTO : BaseDTO
    {
        [DataMember]
        public bool IsChildRecordUpdate { get; set; }
        [DataMember]
        public string Drive { get; set; }
        [DataMember]
        public double Error { get; set; }
        [DataMember]
        public double Warning { get; set; }
        [DataMember]
        public string Criteria { get; set; }
        [DataMember]
        public int DeviceI3D { get; set; }
        [DataMember]
        public int CustomerI3D { get; set; }
        [DataMember]
        public int IntervalKind { get; set; }
        /// <summary>
        /// This is nullable, so an interval kind can be sent without a value.
        /// </summary>
        [DataMember]
        public int? IntervalValue { get; set; }
    }
}
