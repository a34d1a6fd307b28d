/*
 * Stores one service connector log entry for a device and customer: log type, message, exception
 * text and log date.
 */
using System;
using Bradefen.Data.Entities;
using System.Security.Principal;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    [Serializable]
    public class AssetManagementServiceConnectorLog : BaseEntity
    {
        [System.Runtime.Serialization.DataMember]
        public virtual int DeviceI3D
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual int CustomerI3D
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual string LogType
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual string LogMessage
        {
            get; set;
        }

        /// <summary>
        /// Exception is kept as a string, not an Exception object, so it serializes as plain text.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string Exception
        {
            get; set;
        }

        /// <summary>
        /// Non-nullable, so an unset date reads as DateTime.MinValue.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual DateTime LogDate
        {
            get; set;
        }
    }
}
