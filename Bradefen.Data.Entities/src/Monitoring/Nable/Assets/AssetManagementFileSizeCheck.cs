/*
 * Data-contract settings for a file-size check on one device: a file name, error and warning
 * thresholds as doubles with the unit given by FileSizeUnitType, and a list of path rows that say
 * where to look.
 */
using Bradefen.Data.WebServices;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementFileSizeCheck : BaseEntity
    {
        [DataMember]
        public string FileName { get; set; }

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

        /// <summary>
        /// FileSizeCheckPaths has no initializer, so it is null until a list is assigned, and
        /// callers that enumerate it have to handle that.
        /// </summary>
        [DataMember]
        public IList<AssetManagementFileSizeCheckPath> FileSizeCheckPaths { get; set; }
        [DataMember]
        public Data.WebServices.Monitoring.FileSizeUnit FileSizeUnitType { get; set; }
    }
}
