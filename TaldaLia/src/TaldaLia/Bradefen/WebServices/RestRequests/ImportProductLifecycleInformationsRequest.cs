/*
 * Request body with an optional product family I3D and a product lifecycle information source
 * value from the article management entities.
 */
using TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleManagement;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class ImportProductLifecycleInformationsRequest
    {
        [DataMember]
        public int? ProductFamilyI3D { get; set; }
        [DataMember]
        public ProductLifecycleInformationSource Source { get; set; }
    }
}
