/*
 * Request body carrying a VATI3D and a flag that says whether article prices should be updated as
 * well.
 */
using System.Runtime.Serialization;
using System.ServiceModel.Web;
using Bradefen.Interfaces.Administration.Settings;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class UpdateArticleVATsRequest {

        [DataMember]
        public int VATI3D { get; set; }
        [DataMember]
        public bool UpdateArticlePrices { get; set; }
    }
}
