/*
 * Request body pairing a mail address string with a customer I3D, which is a plain int.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class GetUserAssignedDevicesByMailRequest
    {
        [DataMember]
        public string MailAdress { get; set; }
        [DataMember]
        public int CustomerI3D { get; set; }
    }
}
