/*
 * Defines one column of a grid, linked by GridI3D, with its name, tag, default and minimum width,
 * position and active flag.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementGridColumnDTO : BaseDTO
    {

        [DataMember]
        public int GridI3D { get; set; }
        [DataMember]
        public string GridColumnName { get; set; }
        [DataMember]
        public string GridColumnTag { get; set; }
        [DataMember]
        public int ColumnWidth { get; set; }
        [DataMember]
        public int MinColumnWidth { get; set; }
        /// <summary>
        /// SequenceNo is a plain int, and its uniqueness within a grid is not checked here.
        /// </summary>
        [DataMember]
        public int SequenceNo { get; set; }
        [DataMember]
        public bool IsActive { get; set; }
    }
}
