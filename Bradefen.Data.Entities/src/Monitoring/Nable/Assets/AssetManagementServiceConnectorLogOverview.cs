/*
 * Presents a connector log entry for listing, adding device and customer names and a
 * TotalRecordCount to the log fields. It is a Serializable BaseEntity with virtual DataMember
 * properties.
 */
using System;
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    [Serializable]
    public class AssetManagementServiceConnectorLogOverview : BaseEntity
    {
        [System.Runtime.Serialization.DataMember]
        public virtual int DeviceI3D
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual string DeviceName
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual int CustomerI3D
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual string CustomerName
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

        [System.Runtime.Serialization.DataMember]
        public virtual string Exception
        {
            get; set;
        }

        /// <summary>
        /// LogDate is a string here, while the log entity stores a DateTime. Sorting or comparing
        /// dates therefore needs parsing, and the text format depends on whatever fills the value.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string LogDate
        {
            get; set;
        }

        /// <summary>
        /// Plain int that defaults to 0, carried on each overview row.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual int TotalRecordCount
        {
            get;
            set;
        }
    }
}
