using System;
using System.Collections.Generic;

namespace Bradefen.Interfaces.Accounts
{
	/// <summary>
	///     Defines the data structure for a Account.
	/// </summary>
	public interface IAccount : IBaseEntity
	{
		/// <summary>
		///     Gets or sets the number.
		/// </summary>
		int Number { get; set; }

		/// <summary>
		///     Gets or sets the terms and condition received date.
		/// </summary>
		DateTime? TermsAndConditionReceivedDate { get; set; }

		/// <summary>
		///     Gets or sets the creation date.
		/// </summary>
		DateTime? CreatedDate { get; set; }

		/// <summary>
		///     Gets or sets the date of change.
		/// </summary>
		DateTime? ChangedDate { get; set; }

		/// <summary>
		///     Gets or sets the terms and condition employee I3D.
		/// </summary>
		int? TermsAndConditionEmployeeI3D { get; set; }

		/// <summary>
		///     Gets or sets the created by I3D.
		/// </summary>
		int? CreatedByI3D { get; set; }

		/// <summary>
		///     Gets or sets the changed by I3D.
		/// </summary>
		int? ChangedByI3D { get; set; }

		/// <summary>
		///     Gets or sets the mandator's I3D.
		/// </summary>
		int? MandatorI3D { get; set; }

		/// <summary>
		///     Gets or sets the adviser1 I3D.
		/// </summary>
		int? Adviser1I3D { get; set; }

		/// <summary>
		///     Gets or sets the origin I3D.
		/// </summary>
		int? OriginI3D { get; set; }

		/// <summary>
		///     Gets or sets the company group I3D.
		/// </summary>
		int? CompanyGroupI3D { get; set; }

		/// <summary>
		///     Gets or sets the UseSettingsFromCompanyGroupForReceipts.
		/// </summary>
		bool UseSettingsFromCompanyGroupForReceipts { get; set; }

		/// <summary>
		///     Gets or sets the created through.
		/// </summary>
		int CreatedThrough { get; set; }

		/// <summary>
		///     Gets or sets the instruction I3D.
		/// </summary>
		int? InstructionI3D { get; set; }

		/// <summary>
		///     Gets or sets the adviser2 I3D.
		/// </summary>
		int? Adviser2I3D { get; set; }

		/// <summary>
		///     Gets or sets the adviser3 I3D.
		/// </summary>
		int? Adviser3I3D { get; set; }

		/// <summary>
		///     Gets or sets the adviser4 I3D.
		/// </summary>
		int? Adviser4I3D { get; set; }

		/// <summary>
		///     Gets or sets the adviser5 I3D.
		/// </summary>
		int? Adviser5I3D { get; set; }

		/// <summary>
		///     Gets or sets the adviser6 I3D.
		/// </summary>
		int? Adviser6I3D { get; set; }

		/// <summary>
		///     Gets or sets the sales area I3D.
		/// </summary>
		int? SalesAreaI3D { get; set; }

		/// <summary>
		///     Gets or sets the send FAX.
		/// </summary>
		bool? FaxDistributor { get; set; }

		/// <summary>
		///     Gets or sets the send mail.
		/// </summary>
		bool? MailDistributor { get; set; }

		/// <summary>
		///     Gets or sets a value indicating whether this instance is active.
		/// </summary>
		bool IsActive { get; set; }

		/// <summary>
		///     Gets or sets a value indicating whether [is locked].
		/// </summary>
		bool IsLocked { get; set; }

		/// <summary>
		///     Gets or sets the bool advertising NotAllowed.
		/// </summary>
		bool AdvertisingNotAllowed { get; set; }

		/// <summary>
		///     Gets or sets a value indicating whether [is instruction active].
		/// </summary>
		bool IsInstructionActive { get; set; }

		/// <summary>
		///     Gets or sets the created version.
		/// </summary>
		string CreatedVersion { get; set; }

		/// <summary>
		///     Gets or sets the changed version.
		/// </summary>
		string ChangedVersion { get; set; }

		/// <summary>
		///     Gets or sets the name.
		/// </summary>
		string Name { get; set; }

		/// <summary>
		///     Gets or sets the matchcode.
		/// </summary>
		string Matchcode { get; set; }

		/// <summary>
		///     Gets or sets the phone.
		/// </summary>
		string Phone { get; set; }

		/// <summary>
		///     Gets or sets the fax.
		/// </summary>
		string Fax { get; set; }

		/// <summary>
		///     Gets or sets the email.
		/// </summary>
		string Email { get; set; }

		/// <summary>
		///     Gets or sets the web site.
		/// </summary>
		string WebSite { get; set; }

		/// <summary>
		///     Gets or sets the revenue identification number.
		/// </summary>
		string RevenueIdentificationNumber { get; set; }

		/// <summary>
		///     Gets or sets the tax number.
		/// </summary>
		string TaxNumber { get; set; }

		/// <summary>
		///     Gets or sets the comment.
		/// </summary>
		string Comment { get; set; }

		/// <summary>
		///     Gets or sets a free text figure.
		/// </summary>
		string FreeText01 { get; set; }

		/// <summary>
		///     Gets or sets the commercial register page.
		/// </summary>
		string CommercialRegisterPage { get; set; }

		/// <summary>
		///     Gets the account types.
		/// </summary>
		/// <value>The account types.</value>
		IList<IAccountTypeToAccount> AccountTypes { get; }

		/// <summary>
		///     Gets the addresses.
		/// </summary>
		/// <value>The addresses.</value>
		IList<IAccountAddress> Addresses { get; }

		/// <summary>
		///     Gets or sets the INVOICE MAIL BCC RECEIVER.
		/// </summary>
		/// <value>The INVOICE MAIL BCC RECEIVER.</value>
		string InvoiceMailBCCReceiver { get; set; }

		/// <summary>
		///     Gets or sets the list of advertising channels where the customer don't want to receive ads on.
		/// </summary>
		string AdvertisingNotAllowedInfo { get; set; }
        
        /// <summary>
        /// Optional field to store id of customer entry from online area used
        /// in e-shop or similar modules.
        /// </summary>
        int? ExternalCustomerI3D { get; set; }

		/// <summary>
		/// Optional field to store Account entry id from external system like limes or sage.
		/// </summary>
		int? ExternalAccountI3D { get; set; }
	}
}
