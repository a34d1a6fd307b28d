/*
 * Describes one account search hit as a flat record. Account fields, one address and one address
 * contact sit side by side with sales, company group and supplier number data, and a full
 * Addresses list comes along as well. Most lookups appear as an int? key plus its caption, and a
 * null key marks a missing link. The class implements IAccountSearchItem, inherits BaseDTO and
 * marks every property as a DataMember.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using TaldaLia.Bradefen.WebServices.Entities.Accounts;
using Bradefen.Common;
using Bradefen.Interfaces.Accounts;
using Bradefen.Interfaces.Administration.Documents.Dsgvo;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Accounts
{
	[DataContract]
	public class AccountSearchItemDTO : BaseDTO, IAccountSearchItem
	{

		#region Account

		/// <summary>
		/// Single enum value; AccountTypeCaptions further down is a separate list of strings, and
		/// nothing in this class derives one from the other.
		/// </summary>
		[DataMember]
		public AccountType AccountType { get; set; }

		/// <summary>
		/// Classification and sales controlling come as key/caption pairs; the key is int?, so an
		/// account without one carries null rather than 0.
		/// </summary>
		[DataMember]
		public int? ClassificationI3D { get; set; }

		[DataMember]
		public string ClassificationCaption { get; set; }

		[DataMember]
		public int? SalesControllingI3D { get; set; }

		[DataMember]
		public string SalesControllingCaption { get; set; }

		[DataMember]
		public bool IsActive { get; set; }

		[DataMember]
		public bool IsLocked { get; set; }

		[DataMember]
		public string AccountMatchcode { get; set; }

		[DataMember]
		public string AccountName { get; set; }

		[DataMember]
		public string AccountPhone { get; set; }

		[DataMember]
		public string AccountFax { get; set; }

		[DataMember]
		public string AccountEMail { get; set; }

		[DataMember]
		public string AccountWebsite { get; set; }

		/// <summary>
		/// Six fixed adviser slots, each with key, full name and e-mail; the slot number is part of
		/// the member name, so a seventh adviser would need new members in this contract.
		/// </summary>
		[DataMember]
		public int? Adviser1I3D { get; set; }

		[DataMember]
		public string Adviser1FullName { get; set; }

		[DataMember]
		public string Adviser1EMail { get; set; }

		[DataMember]
		public int? Adviser2I3D { get; set; }

		[DataMember]
		public string Adviser2FullName { get; set; }

		[DataMember]
		public string Adviser2EMail { get; set; }

		[DataMember]
		public int? Adviser3I3D { get; set; }

		[DataMember]
		public string Adviser3FullName { get; set; }

		[DataMember]
		public string Adviser3EMail { get; set; }

		[DataMember]
		public int? Adviser4I3D { get; set; }

		[DataMember]
		public string Adviser4FullName { get; set; }

		[DataMember]
		public string Adviser4EMail { get; set; }

		[DataMember]
		public int? Adviser5I3D { get; set; }

		[DataMember]
		public string Adviser5FullName { get; set; }

		[DataMember]
		public string Adviser5EMail { get; set; }

		[DataMember]
		public int? Adviser6I3D { get; set; }

		[DataMember]
		public string Adviser6FullName { get; set; }

		[DataMember]
		public string Adviser6EMail { get; set; }

		/// <summary>
		/// Five independent account kind flags; any combination, including none, can be
		/// represented.
		/// </summary>
		[DataMember]
		public bool IsAccountKind1 { get; set; }

		[DataMember]
		public bool IsAccountKind2 { get; set; }

		[DataMember]
		public bool IsAccountKind3 { get; set; }

		[DataMember]
		public bool IsAccountKind4 { get; set; }

		[DataMember]
		public bool IsAccountKind5 { get; set; }

		[DataMember]
		public int? RootDirectoryI3D { get; set; }

		[DataMember]
		public int? AccountOriginI3D { get; set; }

		[DataMember]
		public string AccountOriginName { get; set; }

		#endregion Account

		#region Account Adresse

		/// <summary>
		/// Fields of one address, flattened into the row; AddressOldReferenceI3D is a second
		/// nullable key kept next to AddressI3D.
		/// </summary>
		[DataMember]
		public int? AddressI3D { get; set; }

		[DataMember]
		public int? AddressOldReferenceI3D { get; set; }

		[DataMember]
		public bool IsDefaultAddress { get; set; }

		[DataMember]
		public string AddressDepartment { get; set; }

		[DataMember]
		public bool PrintName { get; set; }

		[DataMember]
		public bool PrintDepartmentAddressContact { get; set; }

		[DataMember]
		public bool PrintDepartment { get; set; }

		[DataMember]
		public bool PrintAddressContact { get; set; }

		[DataMember]
		public string AddressStreet { get; set; }

		[DataMember]
		public string AddressZip { get; set; }

		[DataMember]
		public string AddressCity { get; set; }

		/// <summary>
		/// The flag is stored apart from AddressPostbox, so a postbox text can be present while the
		/// flag is false.
		/// </summary>
		[DataMember]
		public bool IsAddressPostboxActive { get; set; }

		[DataMember]
		public string AddressPostbox { get; set; }

		[DataMember]
		public int? AddressCountryI3D { get; set; }

		[DataMember]
		public string AddressCountryName { get; set; }

		#endregion Account Adresse

		#region Account Adresse Kontakt

		/// <summary>
		/// Fields of one address contact; like the address, it has its own current key and a
		/// nullable old reference key.
		/// </summary>
		[DataMember]
		public int? AddressContactI3D { get; set; }

		[DataMember]
		public int? AddressContactOldReferenceI3D { get; set; }

		[DataMember]
		public bool IsDefaultAddressContact { get; set; }

		[DataMember]
		public string AddressContactLetterSalutation { get; set; }

		[DataMember]
		public int? AddressContactTitleI3D { get; set; }

		[DataMember]
		public string AddressContactTitle { get; set; }

		[DataMember]
		public string AddressContactFirstname { get; set; }

		[DataMember]
		public string AddressContactLastname { get; set; }

		[DataMember]
		public string AddressContactDepartment { get; set; }

		/// <summary>
		/// Each of the two e-mail addresses has its own mailing flag: EMail1 pairs with Mailing1
		/// and EMail2 with Mailing2.
		/// </summary>
		[DataMember]
		public string AddressContactEMail1 { get; set; }

		[DataMember]
		public bool AddressContactMailing1 { get; set; }

		[DataMember]
		public string AddressContactEMail2 { get; set; }

		[DataMember]
		public bool AddressContactMailing2 { get; set; }

		[DataMember]
		public string AddressContactPhone1 { get; set; }

		[DataMember]
		public string AddressContactPhone2 { get; set; }

		[DataMember]
		public string AddressContactPhone3 { get; set; }

		[DataMember]
		public string AddressContactPhone4 { get; set; }

		[DataMember]
		public string AddressContactPhone5 { get; set; }

		[DataMember]
		public string AddressContactFax1 { get; set; }

		[DataMember]
		public string AddressContactFax2 { get; set; }

		#endregion Account Adresse Kontakt

		#region Sonstiges

		[DataMember]
		public bool HasRemoteConnections { get; set; }

		[DataMember]
		public int? SalesAreaI3D { get; set; }

		[DataMember]
		public string SalesAreaCaption { get; set; }

		[DataMember]
		public string FreeText01 { get; set; }

		/// <summary>
		/// Nested object serialized together with the row; as a reference type it can be null.
		/// </summary>
		[DataMember]
		public GeoInfo GeoInfo { get; set; }

		#endregion Sonstiges

		/// <summary>
		/// Three nullable timestamps, customer created, customer changed and a general ChangedDate;
		/// null means no value was set.
		/// </summary>
		[DataMember]
		public DateTime? CustomerCreatedDate { get; set; }

		[DataMember]
		public DateTime? CustomerChangedDate { get; set; }

		[DataMember]
		public DateTime? ChangedDate { get; set; }

		[DataMember]
		public int? CompanyGroupI3D { get; set; }

		[DataMember]
		public string CompanyGroupName { get; set; }

		/// <summary>
		/// A list of AccountAddressDTO objects next to the single flattened address above; this
		/// class does not keep the two in step.
		/// </summary>
		[DataMember]
		public IList<AccountAddressDTO> Addresses { get; set; }

		[DataMember]
		public List<string> AccountTypeCaptions { get; set; }

		/// <summary>
		/// A plain int is never null and reads 0 when unset, while CustomerNumber and
		/// SupplierNumber are int? and BookKeepingNumber is text.
		/// </summary>
		[DataMember]
		public int AccountNumber { get; set; }

		[DataMember]
		public int? CustomerNumber { get; set; }

		[DataMember]
		public int? SupplierNumber { get; set; }

		[DataMember]
		public string BookKeepingNumber { get; set; }

		[DataMember]
		public OrderProcessingContractState? AccountOrderProcessingContractState { get; set; }

		/// <summary>
		/// Active flags for the flattened address and contact, kept separate from the account's own
		/// IsActive.
		/// </summary>
		[DataMember]
		public bool AddressIsActive { get; set; }

		[DataMember]
		public bool AddressContactIsActive { get; set; }

		[DataMember]
		public string OwnCustomerNumberSupplier { get; set; }

		[DataMember]
		public string ItScopeSupplierNumber { get; set; }

		[DataMember]
		public string EgisSupplierNumber { get; set; }

		[DataMember]
		public bool? DefaultTicket { get; set; }
	}
}
