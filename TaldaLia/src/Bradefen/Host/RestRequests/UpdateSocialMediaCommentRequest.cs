/*
 * Request body with a SocialMediaCommentI3D and the new Comment text for it.
 */
using System.ServiceModel.Web;
using Bradefen.Interfaces.Administration.Settings;

namespace Bradefen.Host.RestRequests
{
    public class UpdateSocialMediaCommentRequest {

        public int SocialMediaCommentI3D { get; set; }
        public string Comment { get; set; }
    }
}
