/*
 * Records an install token issued for a device and a Comet client. It stores the server address to
 * contact and a ValidUntil moment that bounds the token's use.
 */
using System;
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Comet
{
    public class RequestedBackupInstallation : BaseEntity
    {
        public virtual int DeviceI3D { get; set; }
        public virtual int CometClientI3D { get; set; }
        public virtual string InstallToken { get; set; }
        public virtual string ServerAddress { get; set; }
        public virtual DateTime ValidUntil { get; set; }
    }
}
