/*
 * Carries one contact person of an account address across the web service as a data contract, with
 * name, phones, faxes, mails, picture bytes, audit fields and flags. Only members marked
 * DataMember are serialized. FullName is the one member with logic: when no full name was set, it
 * builds one from Lastname and Firstname.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts;

[DataContract]
public class AccountAddressContactDTO : BaseDTO
{
	#region Properties

	/// <summary>
	/// Holds only an explicitly assigned full name. A null, empty or whitespace value counts as
	/// unset and makes FullName fall back to the composed form.
	/// </summary>
	private string _fullName;

	[DataMember]
	public DateTime? Birthday { get; set; }

	[DataMember]
	public DateTime? CreatedDate { get; set; }

	[DataMember]
	public DateTime? ChangedDate { get; set; }

	[DataMember]
	public int AccountAddressI3D { get; set; }

	[DataMember]
	public int? SalutationI3D { get; set; }

	[DataMember]
	public int? DepartmentI3D { get; set; }

	[DataMember]
	public int? CreatedByI3D { get; set; }

	[DataMember]
	public int? ChangedByI3D { get; set; }

	[DataMember]
	public int? OldReferenceI3D { get; set; }

	[DataMember]
	public int? OldReferenceKind { get; set; }

	[DataMember]
	public bool IsActive { get; set; }

	[DataMember]
	public bool IsDefault { get; set; }

	[DataMember]
	public bool IsMailingAtEmail1Active { get; set; }

	[DataMember]
	public bool IsMailingAtEmail2Active { get; set; }

	[DataMember]
	public bool DefaultSubstitute { get; set; }

	[DataMember]
	public bool DefaultTicket { get; set; }

	/// <summary>
	/// Raw image bytes travel inline with the contract, so each contact sent with a picture grows
	/// by its full size.
	/// </summary>
	[DataMember]
	public byte[] Picture { get; set; }

	[DataMember]
	public string Lastname { get; set; }

	[DataMember]
	public string Firstname { get; set; }

	[DataMember]
	public string Job { get; set; }

	[DataMember]
	public string Phone1 { get; set; }

	[DataMember]
	public string Phone2 { get; set; }

	[DataMember]
	public string Phone3 { get; set; }

	[DataMember]
	public string VariableTextField02 { get; set; }

	[DataMember]
	public string Comment { get; set; }

	[DataMember]
	public string DepartmentText { get; set; }

	[DataMember]
	public string CreatedVersion { get; set; }

	[DataMember]
	public string ChangedVersion { get; set; }

	[DataMember]
	public string PictureExtension { get; set; }

	[DataMember]
	public string VariableTextField01 { get; set; }

	[DataMember]
	public string Phone4 { get; set; }

	[DataMember]
	public string Phone5 { get; set; }

	[DataMember]
	public string Fax1 { get; set; }

	[DataMember]
	public string Fax2 { get; set; }

	[DataMember]
	public string Email1 { get; set; }

	[DataMember]
	public string Email2 { get; set; }

	[DataMember]
	public bool IsInvoiceMailCCReceiver { get; set; }

	[DataMember]
	public string SID { get; set; }

	[DataMember]
	public string SAMAccountName { get; set; }

	[DataMember]
	public string SearchTag { get; set; }

	[DataMember]
	public string FullName
	{
		// With no stored name the getter returns "Lastname, Firstname", e.g. "B, A" for Lastname B
		// and Firstname A. Null parts concatenate as empty, so both null gives ", ". Serialization
		// reads this getter and deserialization calls the setter, so a round-tripped copy keeps
		// the composed text even if its names change later.
		get => string.IsNullOrWhiteSpace(this._fullName) ? this.Lastname + ", " + this.Firstname : _fullName;
		set => _fullName = value;
	}

	#endregion
}
