/*
 * Carries the criteria for selecting article work items across the service boundary: explicit ids,
 * an owning object given as kind plus id, free text, ticket pattern, customer, categories and
 * origin work items. It holds data only and applies no filtering itself.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing
{
    [DataContract]
    public class ArticleWorkItemFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }
        [DataMember]
        public int? ObjectKind { get; set; }
        [DataMember]
        public int? ObjectI3D { get; set; }
        [DataMember]
        public string SearchText { get; set; }
        /// <summary>
        /// Nullable, so a caller can send true, false or no value, unlike IncludeFromCompanyGroup.
        /// </summary>
        [DataMember]
        public bool? SearchTextInRTFToo { get; set; }
        [DataMember]
        public int? TicketPatternI3D { get; set; }
        [DataMember]
        public int? CustomerI3D { get; set; }
        /// <summary>
        /// Plain bool, so it arrives as false whenever a caller does not set it.
        /// </summary>
        [DataMember]
        public bool IncludeFromCompanyGroup { get; set; }
        [DataMember]
        public int[] CategoryI3Ds { get; set; }
        [DataMember]
        public int[] OriginArticleWorkItemI3Ds { get; set; }
    }
}
