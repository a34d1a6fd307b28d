/*
 * Names an application and its current version string to ask which updates are available.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Administration.Updates;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class GetAvailableUpdatesRequest
    {
        [DataMember]
        public UpdateAvailableApplication Application { get; set; }
        [DataMember]
        public string CurrentVersion { get; set; }
    }
}
