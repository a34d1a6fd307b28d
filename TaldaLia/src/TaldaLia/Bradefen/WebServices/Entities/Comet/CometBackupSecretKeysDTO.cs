/*
 * Pairs one secret key string with a BackupAdminI3D value and the customer it belongs to; the
 * customer site is optional.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Comet
{
    [DataContract]
    public class CometBackupSecretKeysDTO : BaseDTO
    {
        [DataMember]
        public int BackupAdminI3D { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int? CustomerSiteI3D { get; set; }

        [DataMember]
        public string SecretKey { get; set; }
    }
}
