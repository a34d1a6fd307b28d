/*
 * Carries a batch of AD objects for one customer and an optional organizational unit, derived from
 * BaseDTO. An ADTypes value travels together with eight lists, the same set that
 * AssetManagementADChildResponseDTO returns, so the object shapes read and sent back match.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
	[DataContract()]
	public class AssetManagementADSaveFilterDTO : BaseDTO
	{
		#region Properties

		#region OrganizationalUnitI3D

		[DataMember()]
		public int? OrganizationalUnitI3D { get; set; }
		#endregion

		#region CustomerI3D

		[DataMember()]
		public int CustomerI3D { get; set; }
		#endregion

		#region Type

		/// <summary>
		/// Sent next to every list. Nothing in this class ties Type to which lists are filled, so
		/// several lists may be set at once.
		/// </summary>
		[DataMember()]
		public ADTypes Type { get; set; }
		#endregion

		#region BuiltInDomains

		[DataMember()]
		public IList<AssetManagementADBuiltInDomainDTO> BuiltInDomains { get; set; }

		#endregion

		#region Computers

		[DataMember()]
		public IList<AssetManagementADComputerDTO> Computers { get; set; }

		#endregion

		#region Contacts

		[DataMember()]
		public IList<AssetManagementADContactDTO> Contacts { get; set; }

		#endregion

		#region ForeignSecurityPrincipals

		[DataMember()]
		public IList<AssetManagementADForeignSecurityPrincipalDTO> ForeignSecurityPrincipals { get; set; }

		#endregion

		#region Groups

		[DataMember()]
		public IList<AssetManagementADGroupDTO> Groups { get; set; }
		#endregion

		#region InetOrgPersons

		[DataMember()]
		public IList<AssetManagementADInetOrgPersonDTO> InetOrgPersons { get; set; }

		#endregion

		#region Users

		[DataMember()]
		public IList<AssetManagementADUserDTO> Users { get; set; }

		#endregion

		#region Volumes

		[DataMember()]
		public IList<AssetManagementADVolumeDTO> Volumes { get; set; }

		#endregion
		#endregion
	}
}
