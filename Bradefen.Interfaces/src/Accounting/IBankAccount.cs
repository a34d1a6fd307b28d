using System;

namespace Bradefen.Interfaces.Accounting
{
	/// <summary>
	/// Bank details belonging to another object. ObjectI3D and ObjectKind together identify the
	/// owner, and ObjectKind holds a plain int, not the enum type.
	/// </summary>
	public interface IBankAccount : IBaseEntity
	{
		/// <summary>
		/// A nullable flag, so the absence of a value has to be handled separately from false.
		/// </summary>
		bool? IsDefault { get; set; }

		/// <summary>
		///     Gets or sets the bank name.
		/// </summary>
		string Caption { get; set; }

		/// <summary>
		///     Gets or sets the BANKNAME.
		/// </summary>
		string Bankname { get; set; }

		/// <summary>
		///     Gets or sets the STATUS.
		/// </summary>
		int Status { get; set; }

		/// <summary>
		///     Gets or sets the street.
		/// </summary>
		string Street { get; set; }

		/// <summary>
		///     Gets or sets the CITY.
		/// </summary>
		string City { get; set; }

		/// <summary>
		///     Gets or sets the type of the payment.
		/// </summary>
		BankAccountPaymentType PaymentType { get; set; }

		/// <summary>
		///     Gets or sets the bank code number.
		/// </summary>
		string BankCodeNumber { get; set; }

		/// <summary>
		///     Gets or sets the account number.
		/// </summary>
		/// <value>The account number.</value>
		string AccountNumber { get; set; }

		/// <summary>
		///     Gets or sets the country I3D.
		/// </summary>
		/// <value>The country I3D.</value>
		int CountryI3D { get; set; }

		/// <summary>
		///     Gets or sets the iban.
		/// </summary>
		/// <value>The iban.</value>
		string Iban { get; set; }

		/// <summary>
		///     Gets or sets the object I3D.
		/// </summary>
		/// <value>The object I3D.</value>
		int ObjectI3D { get; set; }

		/// <summary>
		///     Gets or sets the object kind.
		/// </summary>
		/// <value>The object kind.</value>
		int ObjectKind { get; set; }

		/// <summary>
		///     Gets or sets the bank connection number.
		/// </summary>
		/// <value>The bank connection number.</value>
		int BankConnectionNumber { get; set; }

		/// <summary>
		///     Gets or sets the bic.
		/// </summary>
		/// <value>The bic.</value>
		string Bic { get; set; }

		/// <summary>
		///     Gets or sets the AUTHORIZATION DATE.
		/// </summary>
		/// <value>The AUTHORIZATION DATE.</value>
		DateTime? AuthorizationDate { get; set; }

		/// <summary>
		///     Gets or sets the VALID FROM DATE.
		/// </summary>
		/// <value>The VALID FROM DATE.</value>
		DateTime? ValidFrom { get; set; }

		/// <summary>
		///     Gets or sets the VALID TO DATE.
		/// </summary>
		/// <value>The VALID TO DATE.</value>
		DateTime? ValidTo { get; set; }

		/// <summary>
		///     Gets or sets the LAST USED DATE.
		/// </summary>
		/// <value>The LAST USED DATE.</value>
		DateTime? LastUsed { get; set; }

		/// <summary>
		///     Gets or sets the direct debit type.
		/// </summary>
		/// <value>The direct debit type.</value>
		SepaDirectDebitType? DirectDebitType { get; set; }

		/// <summary>
		///     Gets or sets the authorization number.
		/// </summary>
		/// <value>The authorization number.</value>
		string AuthorizationNumber { get; set; }

		/// <summary>
		///     Gets or sets the comment.
		/// </summary>
		string Comment { get; set; }
	}
}
