/*
 * Carries a user integer and a web-account flag, both with lowercase property names.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetLoginInformationsFromUserRequest
    {

        public int userI3D { get; set; }

        public bool isWebAccountLogin { get; set; }
    }
}
