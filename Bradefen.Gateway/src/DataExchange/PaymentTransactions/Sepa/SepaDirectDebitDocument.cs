/*
 * Holds the object model of a pain.008.001.02 direct debit initiation that XmlSerializer turns
 * into XML. A Document root wraps one initiation, which holds a group header and any number of
 * PmtInf blocks, and each block has its own DrctDbtTxInf entries. Every serialized type takes the
 * same namespace from the Pain008 constant. The types hold no logic. What gets written follows
 * from the attributes, from which properties are null (null objects and strings are left out,
 * value types are always written) and from the ChrgBrSpecified flag.
 */
using System;
using System.Xml.Serialization;

// XmlSerializer classes of the SEPA direct debit initiation message (ISO 20022 pain.008.001.02),
// written from what PaymentTransactionSepaInterface fills in. Elements are declared in schema order,
// because XmlSerializer writes them in declaration order.
namespace Bradefen.Gateway.DataExchange.PaymentTransactions.Sepa
{
    /// <summary>
    /// Attribute arguments must be compile-time constants, so the namespace is a const. Every
    /// XmlRoot and XmlType below refers to it, and changing it here moves the whole document to
    /// another namespace.
    /// </summary>
    internal static class Pain008
    {
        public const string Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02";
    }

    /// <summary>
    /// Names the root element Document in the pain.008 namespace, with CstmrDrctDbtInitn as its
    /// single child; a null CstmrDrctDbtInitn leaves the root empty.
    /// </summary>
    [XmlRoot("Document", Namespace = Pain008.Namespace, IsNullable = false)]
    [XmlType(Namespace = Pain008.Namespace)]
    public class Document
    {
        public CustomerDirectDebitInitiationV02 CstmrDrctDbtInitn { get; set; }
    }

    [XmlType(Namespace = Pain008.Namespace)]
    public class CustomerDirectDebitInitiationV02
    {
        public GroupHeaderSDD GrpHdr { get; set; }

        /// <summary>
        /// XmlElement on an array writes each entry as a sibling PmtInf element right after GrpHdr,
        /// with no wrapper element; a null or empty array writes no PmtInf at all.
        /// </summary>
        [XmlElement("PmtInf")]
        public PaymentInstructionInformationSDD[] PmtInf { get; set; }
    }

    [XmlType(Namespace = Pain008.Namespace)]
    public class GroupHeaderSDD
    {
        public string MsgId { get; set; }
        /// <summary>
        /// With no DataType this is written as xs:dateTime, and the DateTime Kind decides the
        /// ending: Utc gives Z, Local gives the local offset such as +01:00, and Unspecified gives
        /// none.
        /// </summary>
        public DateTime CreDtTm { get; set; }
        public string NbOfTxs { get; set; }
        /// <summary>
        /// decimal is written with the invariant culture, so the separator is a dot, for example
        /// 150.25, whatever the thread culture is.
        /// </summary>
        public decimal CtrlSum { get; set; }
        public PartyIdentificationSEPA1 InitgPty { get; set; }
    }

    [XmlType(Namespace = Pain008.Namespace)]
    public class PaymentInstructionInformationSDD
    {
        public string PmtInfId { get; set; }
        /// <summary>
        /// DD is the only member, so the default value 0 is DD, and PmtMtd is written as DD even
        /// when it is never set.
        /// </summary>
        public PaymentMethod2Code PmtMtd { get; set; }
        public bool BtchBookg { get; set; }
        public string NbOfTxs { get; set; }
        public decimal CtrlSum { get; set; }
        public PaymentTypeInformationSDD PmtTpInf { get; set; }

        /// <summary>
        /// DataType date writes only the day in year-month-day form and drops the time part; an
        /// unset value is written as the day of DateTime.MinValue.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime ReqdColltnDt { get; set; }

        public PartyIdentificationSEPA5 Cdtr { get; set; }
        public CashAccountSEPA1 CdtrAcct { get; set; }
        public BranchAndFinancialInstitutionIdentificationSEPA3 CdtrAgt { get; set; }
        /// <summary>
        /// XmlSerializer pairs the ChrgBrSpecified flag below with this property through the name
        /// pattern of property name plus Specified. Renaming either one breaks that pairing, and
        /// ChrgBr is then always written. XmlIgnore keeps the flag itself out of the XML.
        /// </summary>
        public ChargeBearerTypeSEPACode ChrgBr { get; set; }

        /// <summary>ChrgBr is only written when this is true.</summary>
        [XmlIgnore]
        public bool ChrgBrSpecified { get; set; }

        public PartyIdentificationSEPA3 CdtrSchmeId { get; set; }

        [XmlElement("DrctDbtTxInf")]
        public DirectDebitTransactionInformationSDD[] DrctDbtTxInf { get; set; }
    }

    [XmlType(Namespace = Pain008.Namespace)]
    public class PaymentTypeInformationSDD
    {
        public ServiceLevel SvcLvl { get; set; }
        public LocalInstrumentSEPA LclInstrm { get; set; }
        /// <summary>
        /// FRST is the first member and therefore the default, so an unset SeqTp is written as FRST
        /// rather than left out.
        /// </summary>
        public SequenceType1Code SeqTp { get; set; }
    }

    [XmlType(Namespace = Pain008.Namespace)]
    public class ServiceLevel
    {
        public string Cd { get; set; }
    }

    [XmlType(Namespace = Pain008.Namespace)]
    public class LocalInstrumentSEPA
    {
        public string Cd { get; set; }
    }

    [XmlType(Namespace = Pain008.Namespace)]
    public class DirectDebitTransactionInformationSDD
    {
        public PaymentIdentificationSEPA PmtId { get; set; }
        public ActiveOrHistoricCurrencyAndAmountSEPA InstdAmt { get; set; }
        public DirectDebitTransactionSDD DrctDbtTx { get; set; }
        public BranchAndFinancialInstitutionIdentificationSEPA3 DbtrAgt { get; set; }
        public PartyIdentificationSEPA2 Dbtr { get; set; }
        public CashAccountSEPA2 DbtrAcct { get; set; }
        public RemittanceInformationSEPA1Choice RmtInf { get; set; }
    }

    [XmlType(Namespace = Pain008.Namespace)]
    public class PaymentIdentificationSEPA
    {
        public string EndToEndId { get; set; }
    }

    [XmlType(Namespace = Pain008.Namespace)]
    public class ActiveOrHistoricCurrencyAndAmountSEPA
    {
        [XmlAttribute]
        public ActiveOrHistoricCurrencyCodeEUR Ccy { get; set; }

        /// <summary>
        /// XmlText puts the amount in the element body next to the Ccy attribute. decimal keeps its
        /// scale, so 12.5m is written as 12.5 and 12.50m as 12.50.
        /// </summary>
        [XmlText]
        public decimal Value { get; set; }
    }

    [XmlType(Namespace = Pain008.Namespace)]
    public class DirectDebitTransactionSDD
    {
        public MandateRelatedInformationSDD MndtRltdInf { get; set; }
    }

    [XmlType(Namespace = Pain008.Namespace)]
    public class MandateRelatedInformationSDD
    {
        public string MndtId { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime DtOfSgntr { get; set; }

        public bool AmdmntInd { get; set; }
    }

    /// <summary>
    /// Item is written under the name Ustrd, so a non-null RmtInf whose Item is null is written as
    /// an empty RmtInf element.
    /// </summary>
    [XmlType(Namespace = Pain008.Namespace)]
    public class RemittanceInformationSEPA1Choice
    {
        /// <summary>Unstructured remittance text.</summary>
        [XmlElement("Ustrd")]
        public string Item { get; set; }
    }

    [XmlType(Namespace = Pain008.Namespace)]
    public class PartyIdentificationSEPA1
    {
        public string Nm { get; set; }
    }

    [XmlType(Namespace = Pain008.Namespace)]
    public class PartyIdentificationSEPA2
    {
        public string Nm { get; set; }
    }

    [XmlType(Namespace = Pain008.Namespace)]
    public class PartyIdentificationSEPA5
    {
        public string Nm { get; set; }
    }

    [XmlType(Namespace = Pain008.Namespace)]
    public class PartyIdentificationSEPA3
    {
        public PartySEPA2 Id { get; set; }
    }

    [XmlType(Namespace = Pain008.Namespace)]
    public class PartySEPA2
    {
        public PersonIdentificationSEPA2 PrvtId { get; set; }
    }

    [XmlType(Namespace = Pain008.Namespace)]
    public class PersonIdentificationSEPA2
    {
        public RestrictedPersonIdentificationSEPA Othr { get; set; }
    }

    [XmlType(Namespace = Pain008.Namespace)]
    public class RestrictedPersonIdentificationSEPA
    {
        public string Id { get; set; }
        public RestrictedPersonIdentificationSchemeNameSEPA SchmeNm { get; set; }
    }

    [XmlType(Namespace = Pain008.Namespace)]
    public class RestrictedPersonIdentificationSchemeNameSEPA
    {
        /// <summary>
        /// SEPA is the only scheme name, so Prtry defaults to it, and any non-null SchmeNm writes
        /// SEPA.
        /// </summary>
        public IdentificationSchemeNameSEPA Prtry { get; set; }
    }

    [XmlType(Namespace = Pain008.Namespace)]
    public class CashAccountSEPA1
    {
        public AccountIdentificationSEPA Id { get; set; }
    }

    [XmlType(Namespace = Pain008.Namespace)]
    public class CashAccountSEPA2
    {
        public AccountIdentificationSEPA Id { get; set; }
    }

    [XmlType(Namespace = Pain008.Namespace)]
    public class AccountIdentificationSEPA
    {
        public string IBAN { get; set; }
    }

    [XmlType(Namespace = Pain008.Namespace)]
    public class BranchAndFinancialInstitutionIdentificationSEPA3
    {
        public FinancialInstitutionIdentificationSEPA3 FinInstnId { get; set; }
    }

    [XmlType(Namespace = Pain008.Namespace)]
    public class FinancialInstitutionIdentificationSEPA3
    {
        /// <summary>The institution's BIC.</summary>
        [XmlElement("BIC")]
        public string Item { get; set; }
    }

    [XmlType(Namespace = Pain008.Namespace)]
    public enum PaymentMethod2Code
    {
        DD
    }

    [XmlType(Namespace = Pain008.Namespace)]
    public enum SequenceType1Code
    {
        /// <summary>
        /// Members are written by their names, so renaming one changes the code that is sent.
        /// Reordering them changes which member is the default.
        /// </summary>
        FRST,
        RCUR,
        FNAL,
        OOFF
    }

    [XmlType(Namespace = Pain008.Namespace)]
    public enum ChargeBearerTypeSEPACode
    {
        SLEV
    }

    [XmlType(Namespace = Pain008.Namespace)]
    public enum IdentificationSchemeNameSEPA
    {
        SEPA
    }

    [XmlType(Namespace = Pain008.Namespace)]
    public enum ActiveOrHistoricCurrencyCodeEUR
    {
        EUR
    }
}
