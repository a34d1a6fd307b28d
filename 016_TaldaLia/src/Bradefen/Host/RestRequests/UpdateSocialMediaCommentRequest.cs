using System.ServiceModel.Web;
using Bradefen.Interfaces.Administration.Settings;
using Bradefen.Interfaces.BradefenWebserviceProt;
using Bradefen.Interfaces.BradefenWebsuiteEnvironment;
using RestResult = Bradefen.Interfaces.BradefenWebsuiteEnvironment.RestResult;

namespace Bradefen.Host.RestRequests
{
    /// <summary>
    /// All public properties are serialized by name.
    /// </summary>
    public class UpdateSocialMediaCommentRequest {

        public int SocialMediaCommentI3D { get; set; }
        public string Comment { get; set; }
    }
}
