/*
 * One link row that pairs a supplier article reference, by MspArticleReferencesI3D, with a light
 * article DTO; these rows fill the MspArticlesToBradefen list.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Logistics.Warehousing;

namespace TaldaLia.Bradefen.WebServices.Entities.Statistics.MspCollectors
{
    [DataContract]
    public class MspArticleToBradefenDTO : BaseDTO
    {
        [DataMember]
        public int MspArticleReferencesI3D { get; set; }
        [DataMember]
        public ArticleLightDTO BradefenArticle { get; set; }
    }
}
