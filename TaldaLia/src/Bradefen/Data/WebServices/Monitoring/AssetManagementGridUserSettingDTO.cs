/*
 * Stores one user's width and position for one column of one grid, keyed by GridI3D, GridColumnI3D
 * and UserI3D, with a creation time, an optional modification time and a MonitoringGridTypes
 * value.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementGridUserSettingDTO : BaseDTO
    {
        [DataMember]
        public int GridI3D { get; set; }
        [DataMember]
        public int GridColumnI3D { get; set; }
        [DataMember]
        public int UserI3D { get; set; }
        [DataMember]
        public int ColumnWidth { get; set; }
        [DataMember]
        public int SequenceNo { get; set; }
        [DataMember]
        public DateTime CreatedDatetime { get; set; }
        /// <summary>
        /// This is nullable, unlike CreatedDatetime, which serializes as DateTime.MinValue when
        /// unset.
        /// </summary>
        [DataMember]
        public DateTime? ModifiedDatetime { get; set; }
        [DataMember]
        public MonitoringGridTypes GridType { get; set; }
    }
}
