/*
 * Holds the settings of one SSL certificate check for a device and customer as a serializable data
 * contract, so the same record can go to and from the web service.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementSslCertificateCheckDTO : BaseDTO
    {
        [DataMember]
        public string CertificateName { get; set; }

        [DataMember]
        public double Error { get; set; }

        [DataMember]
        public double Warning { get; set; }

        [DataMember]
        public string Criteria { get; set; }

        [DataMember]
        public bool IsChildRecordUpdate { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int IntervalKind { get; set; }

        /// <summary>
        /// Nullable, so an unset interval stays distinct from zero; IntervalKind is a plain int
        /// with no mapping here.
        /// </summary>
        [DataMember]
        public int? IntervalValue { get; set; }
    }
}
