/*
 * Holds a customer's Comet login, username and password, together with the server address and
 * server name it is used against.
 */
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Comet
{
    public class CometCredentials : BaseEntity
    {
        public virtual string CompanyName { get; set; }
        public virtual int CustomerI3D { get; set; }
        public virtual string Username { get; set; }
        public virtual string Password { get; set; }

        public virtual string ServerAddress { get; set; }
        public virtual string ServerName { get; set; }
    }
}
