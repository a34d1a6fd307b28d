/*
 * Defines two data contracts: a filter of mostly optional criteria, and PlmLogDTO, a BaseDTO
 * record of one change to a product family or family group, with who made it and when.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleManagement
{
    [DataContract]
    public class GetProductLifecycleInformationsFilter
    {
        [DataMember]
        public Int32? ProductFamilyI3D { get; set; }

        /// <summary>
        /// Source is a plain Int32, so unlike the nullable criteria it always has a value, 0 when
        /// unset.
        /// </summary>
        [DataMember]
        public Int32 Source { get; set; }

        /// <summary>
        /// Nullable dates let either end of the range stay open, serialized as null.
        /// </summary>
        [DataMember]
        public DateTime? DateFrom { get; set; }
        [DataMember]
        public DateTime? DateTo { get; set; }

        [DataMember]
        public String Advisor1 { get; set; }
        [DataMember]
        public String Advisor2 { get; set; }
        [DataMember]
        public String Advisor3 { get; set; }
        [DataMember]
        public String Advisor4 { get; set; }

        [DataMember]
        public Int32? AccountI3D { get; set; }
    }

    [DataContract]
    public class PlmLogDTO : BaseDTO
    {
        [DataMember]
        public Int32? ProductFamilyGroupI3D { get; set; }

        [DataMember]
        public Int32? ProductFamilyI3D { get; set; }

        [DataMember]
        public String Description { get; set; }

        [DataMember]
        public String ChangedBy { get; set; }

        [DataMember]
        public DateTime ChangedAt { get; set; }
    }
}
