/*
 * Login request body with a Username and a Password, both string DataMember fields of the
 * contract.
 */
using Bradefen.Interfaces.Administration.Settings;
using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class WebAccountLoginRequest
    {
        [DataMember]
        public string Username { get; set; }
        [DataMember]
        public string Password { get; set; }
    }
}
