using Bradefen.Interfaces.Administration.Settings;
using Bradefen.Interfaces.BradefenWebserviceProt;
using Bradefen.Interfaces.BradefenWebsuiteEnvironment;
using System.Runtime.Serialization;
using System.ServiceModel.Web;
using RestResult = Bradefen.Interfaces.BradefenWebsuiteEnvironment.RestResult;

namespace Bradefen.Host.RestRequests
{
    /// <summary>
    /// Only the two DataMember properties are read from the message.
    /// </summary>
    [DataContract]
    public class WebAccountLoginRequest
    {
        [DataMember]
        public string Username { get; set; }
        /// <summary>
        /// Plain text in the message body.
        /// </summary>
        [DataMember]
        public string Password { get; set; }
    }
}
