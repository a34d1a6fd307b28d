/*
 * Summarises one SQL Server instance for a customer: instance name, security setting, version,
 * cluster flag, server text and creation time.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementSQLInformationDTO : BaseDTO
    {
        /// <summary>
        /// Nullable, so information can be sent without a customer. It is virtual, unlike the other
        /// members.
        /// </summary>
        [DataMember]
        public virtual int? CustomerI3D
        {
            get;
            set;
        }

        [DataMember]
        public string InstanceName
        {
            get;
            set;
        }

        [DataMember]
        public string SecuritySetting
        {
            get;
            set;
        }

        [DataMember]
        public string Version
        {
            get;
            set;
        }

        /// <summary>
        /// A plain bool, so an unset value reads as false, not as unknown.
        /// </summary>
        [DataMember]
        public bool IsClustred
        {
            get;
            set;
        }

        [DataMember]
        public string ServerInformation
		{
			get;
			set;
		}

		/// <summary>
		/// Null when no creation time was set.
		/// </summary>
		[DataMember]
		public DateTime? CreatedOn
		{
			get;
			set;
		}

	}
}
