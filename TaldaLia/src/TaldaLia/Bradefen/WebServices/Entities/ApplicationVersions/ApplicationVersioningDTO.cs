/*
 * Describes one login entry for a versions overview: the application kind as a long, the versions
 * as one string, and the user name. Two optional account contexts follow, web account and
 * monitoring, each with a flag, a nullable customer reference and a customer name. The last login
 * time, client address and machine complete it.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ApplicationVersions
{
    [DataContract]
    public class ApplicationVersioningDTO
    {
        [DataMember]
        public long ApplicationKind { get; set; }

        [DataMember]
        public string ApplicationVersions { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public bool IsWebAccount { get; set; }

        [DataMember]
        public string WebAccountName { get; set; }

        [DataMember]
        public int? WebAccountCustomerI3D { get; set; }

        [DataMember]
        public string WebAccountCustomerName { get; set; }

        [DataMember]
        public bool IsMonitoring { get; set; }

        [DataMember]
        public int? MonitoringCustomerI3D { get; set; }

        [DataMember]
        public string MonitoringCustomerName { get; set; }

        [DataMember]
        public DateTime LastLogin { get; set; }

        [DataMember]
        public string UserIP { get; set; }

        [DataMember]
        public string LoginMachine { get; set; }
    }
}
