/*
 * Query and response for the objects under a customer's AD container. The filter narrows by
 * customer, optional site and organizational unit, object GUID, user name or e-mail, and carries
 * IsPaging, Page, EntriesPerPage and SortDescending. The response returns TotalRecords,
 * CurrentPage and EntriesPerPage with one list per object type: built-in domains, computers,
 * contacts, foreign security principals, groups, inetOrgPersons, users and volumes.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
	[DataContract()]
	public class AssetManagementADChildFilter
	{
		#region Properties

		#region I3D

		[DataMember()]
		public int I3D { get; set; }

		#endregion

		#region CustomerI3D

		[DataMember()]
		public int CustomerI3D { get; set; }

		#endregion

		#region CustomerSiteI3D

		/// <summary>
		/// Nullable, so an omitted site stays null and remains distinct from 0, unlike the
		/// non-nullable CustomerI3D. OrganizationalUnitI3D works the same way.
		/// </summary>
		[DataMember()]
		public int? CustomerSiteI3D { get; set; }

		#endregion

		#region OrganizationalUnitI3D

		[DataMember()]
		public int? OrganizationalUnitI3D { get; set; }

		#endregion

		#region Objectguid

		/// <summary>
		/// Kept as a string rather than System.Guid, so no format check or parsing happens when it
		/// is deserialized.
		/// </summary>
		[DataMember()]
		public string Objectguid { get; set; }

		#endregion

		#region Username

		[DataMember()]
		public string Username { get; set; }

		#endregion

		#region EmailID

		[DataMember()]
		public string EmailID { get; set; }

		#endregion

		#region IsPaging

		[DataMember()]
		public bool IsPaging { get; set; }

		#endregion

		#region Page

		[DataMember()]
		public int Page { get; set; }

		#endregion

		#region EntriesPerPage

		[DataMember()]
		public int EntriesPerPage { get; set; }

		#endregion

		#region SortDescending

		[DataMember()]
		public bool SortDescending { get; set; }

		#endregion

		#endregion
	}

	/// <summary>
	/// The eight lists are independent members, and any of them stays null if the sender omits it.
	/// They are the same eight collections that AssetManagementADSaveFilterDTO carries.
	/// </summary>
	[DataContract()]
	public class AssetManagementADChildResponseDTO
	{
		#region Properties

		#region TotalRecords

		[DataMember()]
		public int TotalRecords { get; set; }

		#endregion

		#region CurrentPage

		[DataMember()]
		public int CurrentPage { get; set; }

		#endregion

		#region EntriesPerPage

		[DataMember()]
		public int EntriesPerPage { get; set; }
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
