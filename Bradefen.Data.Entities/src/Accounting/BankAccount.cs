using Bradefen.Interfaces.Accounting;
using System;
using System.ComponentModel.DataAnnotations;

namespace Bradefen.Data.Entities.Accounting;

/// <summary>
/// Object file system bank accounts
/// </summary>
public class BankAccount : BaseEntity, IBankAccount
{
    /// <summary>
    /// IsDefault
    /// </summary>
    public virtual bool? IsDefault { get; set; }

    /// <summary>
    /// Description of the bank account
    /// </summary>
    public virtual string Caption { get; set; }

    /// <summary>
    /// Name of the bank
    /// </summary>
    public virtual string Bankname { get; set; }

    /// <summary>
    /// Status of the bank account
    /// </summary>
    public virtual int Status { get; set; }

    /// <summary>
    /// Street
    /// </summary>
    public virtual string Street { get; set; }

    /// <summary>
    /// City
    /// </summary>
    public virtual string City { get; set; }

    /// <summary>
    /// How payments run through this account; the type comes from the shared interfaces.
    /// </summary>
    public virtual BankAccountPaymentType PaymentType { get; set; }

    /// <summary>
    /// Bankleitzahl
    /// </summary>
    public virtual string BankCodeNumber { get; set; }

    /// <summary>
    /// Account number
    /// </summary>
    public virtual string AccountNumber { get; set; }

    /// <summary>
    /// Reference to country object
    /// </summary>
    public virtual int CountryI3D { get; set; }

    /// <summary>
    /// International Bank Account Number
    /// </summary>
    public virtual string Iban { get; set; }

    /// <summary>
    /// Key of the object this bank account belongs to; it is read together with ObjectKind, since
    /// the same number can name objects of different kinds.
    /// </summary>
    public virtual int ObjectI3D { get; set; }

    /// <summary>
    /// Kind of the owning object, read as a pair with ObjectI3D.
    /// </summary>
    public virtual int ObjectKind { get; set; }

    /// <summary>
    /// Bank Routing Number
    /// </summary>
    public virtual int BankConnectionNumber { get; set; }

    /// <summary>
    /// Bank Identifier Code
    /// </summary>
    public virtual string Bic { get; set; }

    /// <summary>
    /// Authorization date
    /// </summary>
    public virtual DateTime? AuthorizationDate { get; set; }

    /// <summary>
    /// Valid from
    /// </summary>
    public virtual DateTime? ValidFrom { get; set; }

    /// <summary>
    /// Valid to
    /// </summary>
    public virtual DateTime? ValidTo { get; set; }

    /// <summary>
    /// Last used
    /// </summary>
    public virtual DateTime? LastUsed { get; set; }

    /// <summary>
    /// Direct debit type
    /// </summary>
    public virtual SepaDirectDebitType? DirectDebitType { get; set; }

    /// <summary>
    /// Mandate of authorization
    /// </summary>
    public virtual string AuthorizationNumber { get; set; }

    /// <summary>
    /// Comment
    /// </summary>
    public virtual string Comment { get; set; }
}
