/*
 * Lists eleven templates a campaign phase action can use, numbered 0 to 10: a mail template,
 * receipt templates from offer to credit voucher, a contract template and four activity templates.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Accounts.Campaigns
{
    [DataContract]
    public enum PhaseActionType
    {
        [EnumMember(), Description("Mailvorlage")]
        MailTemplate = 0,

        [EnumMember(), Description("Angebotsvorlage")]
        OfferTemplate = 1,
        [EnumMember(), Description("Auftragsvorlage")]
        OrderTemplate = 2,
        [EnumMember(), Description("Lieferscheinvorlage")]
        DeliveryListTemplate = 3,
        [EnumMember(), Description("Rechnungsvorlage")]
        InvoiceTemplate = 4,
        [EnumMember(), Description("Gutschriftsvorlage")]
        CreditVoucherTemplate = 5,

        [EnumMember(), Description("Vertragsvorlage")]
        ContractTemplate = 6,

        /// <summary>
        /// The last four Description texts match those of AccountActivityKind for appointment,
        /// note, phone note and visit report, so a shared lookup by Description finds the same text
        /// for both enums.
        /// </summary>
        [EnumMember(), Description("Termin")]
        AppointmentTemplate = 7,
        [EnumMember(), Description("Notiz")]
        NoteTemplate = 8,
        [EnumMember(), Description("Telefonnotiz")]
        PhoneNoteTemplate = 9,
        [EnumMember(), Description("Besuchsbericht")]
        VisitReportTemplate = 10
    }
}
