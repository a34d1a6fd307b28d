/*
 * Holds one named OID reading with its value and description. AssetManagementSNMPDetailDTO carries
 * a list of these.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
	[DataContract]
	public class AssetManagementSNMPOidClassDTO : BaseDTO
	{
		/// <summary>
		/// Nullable and virtual, so an unset SNMPDetailI3D is sent as null rather than 0.
		/// </summary>
		[DataMember]
		public virtual System.Nullable<int> SNMPDetailI3D
		{
			get;
			set;
		}
		[DataMember]
		public string Name
		{
			get;
			set;
		}

		[DataMember]
		public string OID
		{
			get;
			set;
		}

		[DataMember]
		public string Value
		{
			get;
			set;
		}

		[DataMember]
		public string Description
		{
			get;
			set;
		}
	}
}
