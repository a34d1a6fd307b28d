/*
 * Holds a named Wasabi access key and secret key pair for a customer, together with an email
 * address.
 */
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Comet
{
    public class WasabiCredentials : BaseEntity
    {
        public virtual string Name { get; set; }
        public virtual int CustomerI3D { get; set; }
        public virtual string Email { get; set; }
        public virtual string AccessKey { get; set; }
        public virtual string SecretKey { get; set; }
    }
}
