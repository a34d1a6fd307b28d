/*
 * Extends LocalDestinationLocation with five string members for an Azure destination, each marked
 * DataMember so the data-contract serializer includes it.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.UserProfile
{
    [DataContract]
    public class AzureDestinationLocation : LocalDestinationLocation
    {
        [DataMember]
        public string AZBAccountName { get; set; }

        [DataMember]
        public string AZBAccountKey { get; set; }

        [DataMember]
        public string AZBContainer { get; set; }

        [DataMember]
        public string AZBRealm { get; set; }

        [DataMember]
        public string AZBPrefix { get; set; }
    }
}
