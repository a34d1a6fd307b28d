/*
 * Carries the settings of an application check for one device: the application name, whether and
 * with what parameters to start it, memory load thresholds for warning and error, and the interval
 * fields shared with the other check contracts.
 */
using Bradefen.Data.WebServices.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Monitoring.Helper;
using TaldaLia.Bradefen;
using Bradefen.Data.Entities;


namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementApplicationCheckDTO : BaseDTO
    {
        [DataMember]
        public System.String ApplicationName { get; set; }
        [DataMember]
        public bool IsApplicationStart { get; set; }
        [DataMember]
        public System.String ApplicationParameters { get; set; }
        /// <summary>
        /// Both thresholds are plain ints that read 0 when unset, and nothing here checks that the
        /// warning value lies below the error value.
        /// </summary>
        [DataMember]
        public System.Int32 MaxMemoryLoadWarning { get; set; }
        [DataMember]
        public System.Int32 MaxMemoryLoadError { get; set; }
        [DataMember]
        public bool IsChildRecordUpdate { get; set; }
        [DataMember]
        public int DeviceI3D { get; set; }
        [DataMember]
        public int CustomerI3D { get; set; }
        [DataMember]
        public System.Int32 IntervalKind { get; set; }
        [DataMember]
        public System.Nullable<System.Int32> IntervalValue { get; set; }

        public AssetManagementApplicationCheckDTO()
        {
        }

    }
}
