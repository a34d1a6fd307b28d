using Bradefen.Common;
using System.Collections.Generic;

namespace Bradefen.Interfaces.Accounts
{
	/// <summary>
	///     Address of an account
	/// </summary>
	public interface IAccountAddress : IBaseEntity, IChangeTrackingProperties
	{
		/// <summary>
		///     Gets or sets the account I3D.
		/// </summary>
		/// <value>The account I3D.</value>
		int AccountI3D { get; set; }

		/// <summary>
		///     Gets or sets the country I3D.
		/// </summary>
		int CountryI3D { get; set; }

		/// <summary>
		///     Gets or sets the language I3D.
		/// </summary>
		int LanguageI3D { get; set; }

		/// <summary>
		///     Gets or sets the currency I3D.
		/// </summary>
		int CurrencyI3D { get; set; }

		/// <summary>
		///     Gets or sets the kind of the address. (Office, delivery address, archive, warehouse, account address)
		/// </summary>
		/// <value>The kind of the address.</value>
		int AddressKind { get; set; }

		/// <summary>
		///     Gets or sets the old reference I3D.
		/// </summary>
		int? OldReferenceI3D { get; set; }

		/// <summary>
		///     Gets or sets the kind of the old reference.
		/// </summary>
		int? OldReferenceKind { get; set; }

		/// <summary>
		///     Gets or sets a value indicating whether this instance is active.
		/// </summary>
		bool IsActive { get; set; }

		/// <summary>
		///     Gets or sets a value indicating whether this instance is default.
		/// </summary>
		bool IsDefault { get; set; }

		/// <summary>
		///     Gets or sets a value indicating whether this instance is post office box is active.
		/// </summary>
		bool IsPostOfficeBoxActive { get; set; }

		/// <summary>
		///     Gets or sets a value indicating whether [print name].
		/// </summary>
		bool PrintName { get; set; }

		/// <summary>
		///     Gets or sets a value indicating whether [print address contact].
		/// </summary>
		bool PrintAddressContact { get; set; }

		/// <summary>
		///     Gets or sets a value indicating whether [print department].
		/// </summary>
		bool PrintDepartment { get; set; }

		/// <summary>
		///     Gets or sets a value indicating whether [print department address contact].
		/// </summary>
		bool PrintDepartmentAddressContact { get; set; }

		/// <summary>
		///     Whether if this address requires a rma to be filled for it.
		/// </summary>
		bool IsRMARequired { get; set; }

		/// <summary>
		///     Gets or sets the variable BOOL field01.
		/// </summary>
		/// <value>The variable BOOL field01.</value>
		bool? VariableBoolField01 { get; set; }

		/// <summary>
		///     Gets or sets the street.
		/// </summary>
		/// <value>The street.</value>
		string Street { get; set; }

		/// <summary>
		///     Gets or sets the zip.
		/// </summary>
		/// <value>The zip.</value>
		string Zip { get; set; }

		/// <summary>
		///     Gets or sets the city.
		/// </summary>
		/// <value>The city.</value>
		string City { get; set; }

		/// <summary>
		///     Gets or sets the post office box.
		/// </summary>
		/// <value>The post office box.</value>
		string PostOfficeBox { get; set; }

		/// <summary>
		///     Gets or sets the comment.
		/// </summary>
		/// <value>The comment.</value>
		string Comment { get; set; }

		/// <summary>
		///     Gets or sets the department.
		/// </summary>
		/// <value>The department.</value>
		string Department { get; set; }

		/// <summary>
		/// Stores the geo info relating to the address i.e longitude and latitude
		/// </summary>
		GeoInfo GeoInfo { get; set; }

		/// <summary>
		/// Whether if update geo info from current entry failed
		/// </summary>
		bool GeoInfoUpdateFailed { get; set; }

		/// <summary>
		/// Gets or sets the state I3D for non germany country addresses.
		/// </summary>
		/// <value>The state I3D.</value>
		int? StateI3D { get; set; }

		/// <summary>
		/// Gets or sets the book keeping number.
		/// </summary>
		int? BookKeepingNumber { get; set; }

		/// <summary>
		/// Gets the contacts.
		/// </summary>
		IList<IAccountAddressContact> Contacts { get; }
	}
}
