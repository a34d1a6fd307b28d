/*
 * Connection settings for a RiverSuite web service: a URL, a user name and a password, all plain
 * strings serialized as data members.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RiverSuiteAssetManagment
{
    [DataContract]
    public class RiverSuiteWebServiceSettingsDTO
    {
        [DataMember]
        public string Url { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string Password { get; set; }
    }
}
