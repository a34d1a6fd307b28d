/*
 * Maps one customer to one article, with the article code that this customer uses for it.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.CustomerArea.CustomerToArticle
{
    [DataContract]
    public class CustomerArticleDTO : BaseDTO
    {
        [DataMember]
        public int CustomerI3D { get; set; }
        [DataMember]
        public int ArticleI3D { get; set; }
        [DataMember]
        public string CustomerArticleCode { get; set; }
    }
}
