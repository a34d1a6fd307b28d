/*
 * Data contract naming an article by I3D and manufacturer code; ArticleIsExternal is nullable, so
 * omitting it leaves null.
 */
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class GetArticleImageRequest
    {
        [DataMember]
        public bool? ArticleIsExternal { get; set; }

        [DataMember]
        public int ArticleI3D { get; set; }

        [DataMember]
        public string ManufacturerCode { get; set; }
    }
}
