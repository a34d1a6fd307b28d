/*
 * Sets the default UI profile, named by ProfileName, for the app user given by AppUserI3D.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    using System.Runtime.Serialization;

    [DataContract]
    public class AppUserUpdateDefaultBradefenUiProfileRequest
    {
        [DataMember]
        public int AppUserI3D { get; set; }

        [DataMember]
        public string ProfileName { get; set; }
    }
}
