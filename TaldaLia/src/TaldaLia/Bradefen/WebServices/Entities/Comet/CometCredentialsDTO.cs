/*
 * Holds the login and server data for one customer's company as strings: a username and password
 * plus the server's address and name, alongside the CustomerI3D value.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Comet
{
    [DataContract]
    public class CometCredentialsDTO : BaseDTO
    {
        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string ServerAddress { get; set; }

        [DataMember]
        public string ServerName { get; set; }
    }
}
