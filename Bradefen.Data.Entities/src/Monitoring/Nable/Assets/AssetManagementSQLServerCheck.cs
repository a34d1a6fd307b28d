/*
 * Holds the connection details and schedule of a SQL Server check for one device and customer. The
 * connection details are server, instance, database, integrated-security flag and credentials.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementSQLServerCheck : BaseEntity
    {
        #region Properties

        /// <summary>
        /// The connection properties are virtual, while the scheduling and ownership properties
        /// below are not.
        /// </summary>
        [DataMember]
        public virtual int SQLDatabaseI3D { get; set; }

        [DataMember]
        public virtual string SqlServerName { get; set; }

        /// <summary>
        /// Instance and server are separate strings, so any connection target is put together from
        /// both.
        /// </summary>
        [DataMember]
        public virtual string SqlInstanceName { get; set; }

        [DataMember]
        public virtual string SqlDatabaseName { get; set; }

        /// <summary>
        /// A flag stored next to the user name and password. This class does not clear or ignore
        /// the credentials when it is set.
        /// </summary>
        [DataMember]
        public virtual bool IntegratedSecurity { get; set; }

        [DataMember]
        public virtual string SqlUserName { get; set; }

        [DataMember]
        public virtual string SqlPassword { get; set; }

        /// <summary>
        /// From here on are the per-device fields shared with the other check classes in this
        /// namespace.
        /// </summary>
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
