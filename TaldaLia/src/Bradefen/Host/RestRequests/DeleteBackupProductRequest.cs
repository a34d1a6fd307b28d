/*
 * Request body for deleting the backup product of the given Version for the customer CustomerI3D.
 */
using Bradefen.Interfaces.Monitoring.Nable.Assets;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    using System;
    [DataContract]
    public class DeleteBackupProductRequest
    {
        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public BackupProduct Product { get; set; }

        [DataMember]
        public string Version { get; set; }
    }
}
