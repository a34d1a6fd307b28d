/*
 * Carries one key, name and value row as strings, tagged with a nullable, virtual SNMPDetailI3D
 * that is null when left unset.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
	[DataContract]
	public class AssetManagementSNMPWMIInformationDTO : BaseDTO
	{
		[DataMember]
		public virtual System.Nullable<int> SNMPDetailI3D
		{
			get;
			set;
		}
		
		[DataMember]
		public string KeyName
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
		public string Value
		{
			get;
			set;
		}
	}
}
