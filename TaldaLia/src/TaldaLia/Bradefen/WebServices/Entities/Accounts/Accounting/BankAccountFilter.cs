/*
 * Mirrors BankAccountDTO member for member, except that it has no Comment. It adds its own I3D,
 * and every value type is nullable, so each criterion can be left null.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Accounting;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.Accounting;

[DataContract]
public class BankAccountFilter
{
    /// <summary>
    /// The filter does not derive from BaseDTO, so it declares its own nullable I3D.
    /// </summary>
    [DataMember]
    public int? I3D { get; set; }

    [DataMember]
    public bool? IsDefault { get; set; }

    /// <summary>
    /// The string criteria have no initializer and start as null until they are assigned.
    /// </summary>
    [DataMember]
    public string Caption { get; set; }

    [DataMember]
    public string Bankname { get; set; }

    [DataMember]
    public int? Status { get; set; }

    [DataMember]
    public string Street { get; set; }

    [DataMember]
    public string City { get; set; }

    /// <summary>
    /// PaymentType is nullable here but not on BankAccountDTO, so the filter can leave the payment
    /// type open while the DTO always has one.
    /// </summary>
    [DataMember]
    public BankAccountPaymentType? PaymentType { get; set; }

    [DataMember]
    public string BankCodeNumber { get; set; }

    [DataMember]
    public string AccountNumber { get; set; }

    [DataMember]
    public int? CountryI3D { get; set; }

    [DataMember]
    public string Iban { get; set; }

    [DataMember]
    public int? ObjectI3D { get; set; }

    [DataMember]
    public int? ObjectKind { get; set; }

    [DataMember]
    public int? BankConnectionNumber { get; set; }

    [DataMember]
    public string Bic { get; set; }

    [DataMember]
    public DateTime? AuthorizationDate { get; set; }

    [DataMember]
    public DateTime? ValidFrom { get; set; }

    [DataMember]
    public DateTime? ValidTo { get; set; }

    [DataMember]
    public DateTime? LastUsed { get; set; }

    [DataMember]
    public SepaDirectDebitType? DirectDebitType { get; set; }

    [DataMember]
    public string AuthorizationNumber { get; set; }
}
