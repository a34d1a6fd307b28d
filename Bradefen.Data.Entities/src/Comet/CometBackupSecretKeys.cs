/*
 * Stores a secret key string for a backup admin id and a customer, optionally narrowed to one
 * customer site.
 */
using Bradefen.Interfaces;
using Bradefen.Data.Entities.CustomerArea;

namespace Bradefen.Data.Entities.Comet
{

    public class CometBackupSecretKeys : BaseEntity
    {
        public virtual int BackupAdminI3D { get; set; }
        public virtual int CustomerI3D { get; set; }
        public virtual int? CustomerSiteI3D { get; set; }
        public virtual string SecretKey { get; set; }
    }
}
