/*
 * Carries the user name, password and WebLoginType for a login check, all serialized as data
 * members.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    #region using

    using System.Runtime.Serialization;
    using global::Bradefen.Interfaces.Administration.Connections;

    #endregion

    [DataContract]
    public class AuthenticateLoginRequest
    {
        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public WebLoginType WebLoginType { get; set; }
    }
}
