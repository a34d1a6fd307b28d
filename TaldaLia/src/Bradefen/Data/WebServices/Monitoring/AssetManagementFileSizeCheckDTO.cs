/*
 * Defines a file-size monitoring check for a device and customer. It holds a file name, warning
 * and error levels as doubles, a FileSizeUnit value, a criteria string, the run interval as a kind
 * plus an optional value, and a list of path entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using Bradefen.Interfaces.Monitoring;
using Bradefen.Interfaces.Monitoring.AssetManagement;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementFileSizeCheckDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
    {
        [DataMember]
        public string FileName { get; set; }
        /// <summary>
        /// No ordering between Error and Warning is enforced here, so any pair of doubles is
        /// accepted.
        /// </summary>
        [DataMember]
        public double Error { get; set; }
        [DataMember]
        public double Warning { get; set; }
        [DataMember]
        public string Criteria { get; set; }
        [DataMember]
        public bool IsChildRecordUpdate { get; set; }
        [DataMember]
        public int DeviceI3D { get; set; }
        [DataMember]
        public int CustomerI3D { get; set; }
        [DataMember]
        public int IntervalKind { get; set; }
        [DataMember]
        public int? IntervalValue { get; set; }
        [DataMember]
        public IList<AssetManagementFileSizeCheckPathDTO> FileSizeCheckPaths { get; set; }
        [DataMember]
        public FileSizeUnit FileSizeUnitType { get; set; }
    }
}
