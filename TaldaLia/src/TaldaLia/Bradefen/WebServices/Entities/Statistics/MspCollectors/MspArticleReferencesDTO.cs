/*
 * Holds one supplier article of an MSP collector together with its links to Bradefen articles. The
 * MspArticlesToBradefen list is not initialized here, so it is null until a caller or the
 * deserializer sets it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Statistics.MspCollectors
{
    [DataContract]
    public class MspArticleReferencesDTO : BaseDTO
    {
        [DataMember]
        public string SupplierArticleID { get; set; }
        [DataMember]
        public int MspCollectorI3D { get; set; }
        [DataMember]
        public string SupplierArticleLabel { get; set; }
        [DataMember]
        public string SupplierArticleDescription { get; set; }
        [DataMember]
        public List<MspArticleToBradefenDTO> MspArticlesToBradefen { get; set; }
    }
}
