/*
 * Stores one secret key string for the Comet client with that id.
 */
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Comet
{
    public class CometBackupUserAccountSecretKey : BaseEntity
    {
        public virtual int CometClientI3D { get; set; }
        public virtual string SecretKey { get; set; }
    }
}
