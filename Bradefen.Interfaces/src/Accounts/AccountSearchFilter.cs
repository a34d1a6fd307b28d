/*
 * Bundles the criteria of an account search into one data contract. Every property is a
 * DataMember, so the object is serialized whole. Members left unassigned are sent as null, or as
 * false for the plain bools. The criteria cover account fields, id lists for advisers, origins and
 * groups, address and address contact fields, number lists, a nested radius filter and several
 * switches. No member holds logic; the class only carries values.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Accounts
{
	[DataContract]
	public class AccountSearchFilter
	{
		[DataMember]
		public string SearchText { get; set; }
		[DataMember]
		public IList<int> AccountI3DList { get; set; }
		[DataMember]
		public AccountType? AccountType { get; set; }
		[DataMember]
		public bool? IsActive { get; set; }
		[DataMember]
		public bool? IsLocked { get; set; }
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
		/// Adviser1I3DList to Adviser6I3DList are separate id lists, independent of each other, and
		/// any of them may be null.
		/// </summary>
		[DataMember]
		public IList<int> Adviser1I3DList { get; set; }
		[DataMember]
		public IList<int> Adviser2I3DList { get; set; }
		[DataMember]
		public IList<int> Adviser3I3DList { get; set; }
		[DataMember]
		public IList<int> Adviser4I3DList { get; set; }
		[DataMember]
		public IList<int> Adviser5I3DList { get; set; }
		[DataMember]
		public IList<int> Adviser6I3DList { get; set; }
		/// <summary>
		/// IsAccountKind1 to IsAccountKind4 are separate nullable switches, independent of the
		/// AccountType value above.
		/// </summary>
		[DataMember]
		public bool? IsAccountKind1 { get; set; }
		[DataMember]
		public bool? IsAccountKind2 { get; set; }
		[DataMember]
		public bool? IsAccountKind3 { get; set; }
		[DataMember]
		public bool? IsAccountKind4 { get; set; }
		[DataMember]
		public IList<int> AccountOriginI3DList { get; set; }
		/// <summary>
		/// A single nullable address id, unlike the list-based id criteria used elsewhere in this
		/// class.
		/// </summary>
		[DataMember]
		public int? AddressI3D { get; set; }
		[DataMember]
		public bool? IsDefaultAddress { get; set; }
		[DataMember]
		public string AddressDepartment { get; set; }
		[DataMember]
		public string AddressStreet { get; set; }
		[DataMember]
		public string AddressZip { get; set; }
		[DataMember]
		public string AddressCity { get; set; }
		[DataMember]
		public bool? IsAddressPostboxActive { get; set; }
		[DataMember]
		public string AddressPostbox { get; set; }
		[DataMember]
		public IList<int> AddressCountryI3DList { get; set; }
		[DataMember]
		public int? AddressContactI3D { get; set; }
		[DataMember]
		public bool? IsDefaultAddressContact { get; set; }
		[DataMember]
		public string AddressContactFirstname { get; set; }
		[DataMember]
		public string AddressContactLastname { get; set; }
		[DataMember]
		public string AddressContactDepartment { get; set; }
		[DataMember]
		public string AddressContactEMail { get; set; }
		[DataMember]
		public string AddressContactEMail2 { get; set; }
		[DataMember]
		public string AddressContactPhone { get; set; }
		[DataMember]
		public string AddressContactPhone1 { get; set; }
		[DataMember]
		public string AddressContactPhone2 { get; set; }
		[DataMember]
		public string AddressContactPhone3 { get; set; }
		[DataMember]
		public string AddressContactPhone5 { get; set; }
		[DataMember]
		public string AddressContactFax { get; set; }
		[DataMember]
		public string AddressContactFax1 { get; set; }
		[DataMember]
		public string AddressContactFax2 { get; set; }
		[DataMember]
		public bool? HasRemoteConnections { get; set; }
		[DataMember]
		public bool? OnlyOwn { get; set; }
		/// <summary>
		/// These number lists hold ints, while BookKeepingNumber and OwnCustomerNumberSupplier
		/// further down are strings.
		/// </summary>
		[DataMember]
		public IList<int> AccountNumberList { get; set; }
		[DataMember]
		public IList<int> CustomerNumberList { get; set; }
		[DataMember]
		public IList<int> SupplierNumberList { get; set; }

		[DataMember]
		public IList<int> AccountContactList { get; set; }
		[DataMember]
		public IList<int> AccountContactOldReferenceList { get; set; }
		[DataMember]
		public IList<int> AccountTypeI3Ds { get; set; }
		[DataMember]
		public bool? ForceSearchInOldStructure { get; set; }
		/// <summary>
		/// A nested data contract holding a position and a radius; it is serialized as part of this
		/// object and may be null.
		/// </summary>
		[DataMember]
		public WithinRadiusOfFilter WithinRadiusOfFilter { get; set; }
		[DataMember]
		public IList<int> SalesAreaI3DList { get; set; }
		[DataMember]
		public IList<int> ClassificationI3DList { get; set; }
		[DataMember]
		public IList<int> OriginI3DList { get; set; }
		[DataMember]
		public IList<int> SalesControllingI3DList { get; set; }
		[DataMember]
		public string FreeText01 { get; set; }

		

		[DataMember]
		public IList<int> AccountGroupI3DList { get; set; }

		[DataMember]
		public string BookKeepingNumber { get; set; }
		/// <summary>
		/// This flag, the next one and SkipFilterLogic at the end are plain bools, so they cannot
		/// be null and stay false unless a caller sets them.
		/// </summary>
		[DataMember]
		public bool NoSmartIsActiveFilter { get; set; }
		[DataMember]
		public bool NoSmartIsLockedFilter { get; set; }
		[DataMember]
		public bool? ShowDeletedAddresses { get; set; }
		[DataMember]
		public bool? ShowDeletedAddressContacts { get; set; }
		[DataMember]
		public DateTime? ChangedAfterDate { get; set; }
		[DataMember]
		public string OwnCustomerNumberSupplier { get; set; }

		[DataMember]
		public bool SkipFilterLogic { get; set; }
	}
}
