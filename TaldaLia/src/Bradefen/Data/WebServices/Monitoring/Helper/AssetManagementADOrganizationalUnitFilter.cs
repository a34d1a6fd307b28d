/*
 * Query and response for a customer's organizational units. The filter selects by I3D, optional
 * parent and site, distinguished name, name or object GUID, plus IsPaging, Page, EntriesPerPage
 * and SortDescending. The response carries TotalRecords, CurrentPage, EntriesPerPage and a list of
 * AssetManagementADOrganizationalUnitDTO rows.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;


using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
	[DataContract()]
	public class AssetManagementADOrganizationalUnitFilter
	{
		#region Properties

		#region I3D

		/// <summary>
		/// The selection keys are virtual, so a derived filter can override them; the paging
		/// members further down are not virtual.
		/// </summary>
		[DataMember()]
		public virtual int I3D { get; set; }
		#endregion

		#region ParentI3D

		/// <summary>
		/// Nullable, so an omitted parent stays null and is distinct from 0. CustomerSiteI3D
		/// behaves the same way, whereas CustomerI3D falls back to 0.
		/// </summary>
		[DataMember()]
		public virtual int? ParentI3D { get; set; }
		#endregion

		#region CustomerI3D

		[DataMember()]
		public virtual int CustomerI3D { get; set; }
		#endregion

		#region CustomerSiteI3D

		[DataMember()]
		public virtual int? CustomerSiteI3D { get; set; }
		#endregion

		#region Ou

		[DataMember()]
		public virtual string Ou { get; set; }
		#endregion

		#region DistinguishedName

		[DataMember()]
		public virtual string DistinguishedName { get; set; }
		#endregion

		#region Name

		[DataMember()]
		public virtual string Name { get; set; }
		#endregion

		#region Objectguid

		[DataMember()]
		public virtual string Objectguid { get; set; }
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

	[DataContract()]
	public class AssetManagementADOrganizationalUnitResponseDTO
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

		#region Result

		[DataMember()]
		public IList<AssetManagementADOrganizationalUnitDTO> Result { get; set; }
		#endregion
		#endregion
	}
}
