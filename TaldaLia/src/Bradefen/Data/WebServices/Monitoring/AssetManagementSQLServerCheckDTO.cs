/*
 * Carries the settings for one SQL database check: server, instance and database names, the
 * integrated-security choice and the user name and password strings, the device and customer ids,
 * and the check interval.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
	[DataContract]
	public class AssetManagementSQLServerCheckDTO : BaseDTO
	{
		[DataMember]
		public virtual int SQLDatabaseI3D
		{
			get;
			set;
		}
		[DataMember]
		public virtual string SqlServerName
		{
			get;
			set;
		}

		[DataMember]
		public virtual string SqlInstanceName
		{
			get;
			set;
		}

		[DataMember]
		public virtual string SqlDatabaseName
		{
			get;
			set;
		}

		[DataMember]
		public virtual bool IntegratedSecurity
		{
			get;
			set;
		}

		[DataMember]
		public virtual string SqlUserName
		{
			get;
			set;
		}

		[DataMember]
		public virtual string SqlPassword
		{
			get;
			set;
		}
		[DataMember]
		public bool IsChildRecordUpdate { get; set; }

		/// <summary>
		/// DeviceI3D and CustomerI3D are non-nullable, so an unset value arrives as 0.
		/// </summary>
		[DataMember]
		public int DeviceI3D { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// IntervalKind is a raw int with no enum here. IntervalValue is nullable, so a kind can be
        /// sent without a value.
        /// </summary>
        [DataMember]
		public int IntervalKind { get; set; }

		[DataMember]
		public int? IntervalValue { get; set; }
	}
}
