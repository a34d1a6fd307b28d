/*
 * Describes one database of a SQL instance. AssetManagementSQLInstanceDTO holds a list of these.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementSQLDatabaseDTO : BaseDTO
	{
		/// <summary>
		/// Non-nullable, so an unset value arrives as 0.
		/// </summary>
		[DataMember]
		public virtual int SQLInstanceI3D
		{
			get;
			set;
		}

		[DataMember]
		public string DatabaseName
		{
			get;
			set;
		}

		/// <summary>
		/// Size and both dates are nullable, so unknown values travel as null rather than as 0 or
		/// DateTime.MinValue.
		/// </summary>
		[DataMember]
		public double? Size
		{
			get;
			set;
		}

		[DataMember]
		public DateTime? CreatedOn
		{
			get;
			set;
		}

		[DataMember]
		public DateTime? LastBackupDate
		{
			get;
			set;
		}

	}
}
