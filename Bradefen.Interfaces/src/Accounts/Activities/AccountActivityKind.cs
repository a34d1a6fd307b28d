using System.ComponentModel;
using System.Runtime.Serialization;
using System.Threading.Tasks;

namespace Bradefen.Interfaces.Accounts.Activities
{
    /// <summary>
    /// Values are stored and serialized as numbers; the gaps (4 to 6 and 8) must stay unused so
    /// stored records keep their meaning.
    /// </summary>
    [DataContract]
    public enum AccountActivityKind
    {
        /// <summary>
        /// Telefonnotiz
        /// </summary>
        [EnumMember(), Description("Telefonnotiz")]
        PhoneNote = 0,

        /// <summary>
        /// Termin
        /// </summary>
        [EnumMember(), Description("Termin")]
        Appointment = 1,

        /// <summary>
        /// Besuchsbericht
        /// </summary>
        [EnumMember(), Description("Besuchsbericht")]
        VisitReport = 2,

        /// <summary>
        /// Notiz
        /// </summary>
        [EnumMember(), Description("Notiz")]
        Note = 3,

        /// <summary>
        /// E-Mail
        /// </summary>
        [EnumMember(), Description("E-Mail")]
        Mail = 7,

        /// <summary>
        /// Angebot
        /// </summary>
        [EnumMember(), Description("Angebot")]
        SystemOffer = 9,

        /// <summary>
        /// Auftrag
        /// </summary>
        [EnumMember(), Description("Auftrag")]
        SystemOrder = 10,

        /// <summary>
        /// Lieferschein
        /// </summary>
        [EnumMember(), Description("Lieferschein")]
        SystemDeliveryList = 11,

        /// <summary>
        /// Abholschein
        /// </summary>
        [EnumMember(), Description("Abholschein")]
        SystemPickupList = 12,

        /// <summary>
        /// Rechnung
        /// </summary>
        [EnumMember(), Description("Rechnung")]
        SystemInvoice = 13,

        /// <summary>
        /// Gutschrift
        /// </summary>
        [EnumMember(), Description("Gutschrift")]
        SystemCreditVoucher = 14,

        /// <summary>
        /// Ticket
        /// </summary>
        [EnumMember(), Description("Ticket")]
        SystemTicket = 15,

        /// <summary>
        /// Aufgabe
        /// </summary>
        [EnumMember(), Description("Aufgabe")]
        Task = 16,

        /// <summary>
        /// Offer
        /// </summary>
        [EnumMember(), Description("")]
        Offer = 17,

        /// <summary>
        /// Order
        /// </summary>
        [EnumMember(), Description("")]
        Order = 18,

        /// <summary>
        /// Notification
        /// </summary>
        [EnumMember(), Description("Benachrichtigung")]
        Notification = 19,

        /// <summary>
        /// CRM
        /// </summary>
        [EnumMember(), Description("CRM")]
        CRM = 20
    }
}
