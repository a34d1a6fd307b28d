/*
 * Holds an SSL certificate check for one device and customer: the certificate name, error and
 * warning thresholds, a criteria string and the shared interval fields.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementSslCertificateCheck : BaseEntity
    {
        #region Properties

        [DataMember]
        public string CertificateName { get; set; }

        /// <summary>
        /// Error, Warning and Criteria form the same threshold trio found on the VmWare check and
        /// on the crawler configuration.
        /// </summary>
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

        [DataMember]
        public int? IntervalValue { get; set; }
        #endregion
    }
}
