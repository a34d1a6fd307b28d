/*
 * Carries one bank account as a DataContract. It combines free-text bank and address details with
 * the BankAccountPaymentType and SepaDirectDebitType enums from Bradefen.Interfaces.Accounting.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Accounting;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.Accounting;

[DataContract]
public class BankAccountDTO : BaseDTO
{
    [DataMember]
    public bool? IsDefault { get; set; }

    [DataMember]
    public string Caption { get; set; }

    [DataMember]
    public string Bankname { get; set; }

    /// <summary>
    /// Status is a raw int, and this type gives it no enum or range.
    /// </summary>
    [DataMember]
    public int Status { get; set; }

    [DataMember]
    public string? Street { get; set; }

    [DataMember]
    public string City { get; set; }

    /// <summary>
    /// PaymentType is a non-nullable enum, so it always holds a value and defaults to the enum's
    /// zero member when not sent.
    /// </summary>
    [DataMember]
    public BankAccountPaymentType PaymentType { get; set; }

    [DataMember]
    public string? BankCodeNumber { get; set; }

    [DataMember]
    public string? AccountNumber { get; set; }

    [DataMember]
    public int CountryI3D { get; set; }

    [DataMember]
    public string Iban { get; set; }

    [DataMember]
    public int ObjectI3D { get; set; }

    [DataMember]
    public int ObjectKind { get; set; }

    [DataMember]
    public int BankConnectionNumber { get; set; }

    [DataMember]
    public string? Bic { get; set; }

    [DataMember]
    public DateTime? AuthorizationDate { get; set; }

    /// <summary>
    /// ValidFrom and ValidTo are independent nullable dates, and nothing here checks that one
    /// precedes the other.
    /// </summary>
    [DataMember]
    public DateTime? ValidFrom { get; set; }

    [DataMember]
    public DateTime? ValidTo { get; set; }

    [DataMember]
    public DateTime? LastUsed { get; set; }

    /// <summary>
    /// DirectDebitType is nullable, so an account may carry no direct debit type at all.
    /// </summary>
    [DataMember]
    public SepaDirectDebitType? DirectDebitType { get; set; }

    [DataMember]
    public string? AuthorizationNumber { get; set; }

    [DataMember]
    public string? Comment { get; set; }
}
