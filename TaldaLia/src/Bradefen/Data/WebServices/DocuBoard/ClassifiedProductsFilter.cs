/*
 * Serializable filter for classified products in which every criterion starts as null.
 */
namespace Bradefen.Data.WebServices.DocuBoard
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class ClassifiedProductsFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; } = null;

        [DataMember]
        public List<int> ClassificationI3Ds { get; set; } = null;

        /// <summary>
        /// Nullable, so "not set" is a third state apart from true and false.
        /// </summary>
        [DataMember]
        public bool? IsDsgvoRelevant { get; set; } = null;
    }
}
