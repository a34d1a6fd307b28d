/*
 * Transfers one account address over the web service as a data contract, with postal fields, print
 * flags, audit data, geo information and the address's contacts nested as AccountAddressContactDTO
 * items. Non-nullable ints such as CountryI3D stay 0 when they are absent from the serialized
 * input, while nullable ones stay null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Common;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts;

[DataContract]
public class AccountAddressDTO : BaseDTO
{
	#region Properties

	[DataMember]
	public DateTime? CreatedDate { get; set; }

	[DataMember]
	public DateTime? ChangedDate { get; set; }

	[DataMember]
	public int AccountI3D { get; set; }

	[DataMember]
	public int CountryI3D { get; set; }

	[DataMember]
	public int LanguageI3D { get; set; }

	[DataMember]
	public int CurrencyI3D { get; set; }

	[DataMember]
	public int? CreatedByI3D { get; set; }

	[DataMember]
	public int? ChangedByI3D { get; set; }

	[DataMember]
	public int AddressKind { get; set; }

	[DataMember]
	public int? OldReferenceI3D { get; set; }

	[DataMember]
	public int? OldReferenceKind { get; set; }

	[DataMember]
	public bool IsActive { get; set; }

	[DataMember]
	public bool IsDefault { get; set; }

	[DataMember]
	public bool IsPostOfficeBoxActive { get; set; }

	[DataMember]
	public bool PrintName { get; set; }

	[DataMember]
	public bool PrintAddressContact { get; set; }

	[DataMember]
	public bool PrintDepartment { get; set; }

	[DataMember]
	public bool PrintDepartmentAddressContact { get; set; }

	[DataMember]
	public bool IsRMARequired { get; set; }

	[DataMember]
	public bool? VariableBoolField01 { get; set; }

	[DataMember]
	public string Street { get; set; }

	[DataMember]
	public string Zip { get; set; }

	[DataMember]
	public string City { get; set; }

	[DataMember]
	public string PostOfficeBox { get; set; }

	[DataMember]
	public string Comment { get; set; }

	[DataMember]
	public string CreatedVersion { get; set; }

	[DataMember]
	public string ChangedVersion { get; set; }

	[DataMember]
	public string Department { get; set; }

	/// <summary>
	/// GeoInfo comes from Bradefen.Common. GeoInfoUpdateFailed is a separate flag, so a failed
	/// update is reported apart from whatever GeoInfo holds.
	/// </summary>
	[DataMember]
	public GeoInfo GeoInfo { get; set; }

	[DataMember]
	public bool GeoInfoUpdateFailed { get; set; }

	/// <summary>
	/// The nested contact list can be null when it is not populated. Each item serializes with its
	/// own FullName fallback.
	/// </summary>
	[DataMember]
	public List<AccountAddressContactDTO> Contacts { get; set; }

	[DataMember]
	public int? StateI3D { get; set; }

	/// <summary>
	/// This is a nullable int here but a string on AccountCustomerDTO, so values move between the
	/// two only with a conversion.
	/// </summary>
	[DataMember]
	public int? BookKeepingNumber { get; set; }

	#endregion
}
