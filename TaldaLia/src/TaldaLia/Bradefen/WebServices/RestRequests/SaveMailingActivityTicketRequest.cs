using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.Activities;
using Bradefen.Data.WebServices.Administration.FileManagement;
using Bradefen.Data.WebServices.Sales.Support;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// All three lists travel in one message, so its size grows with every entry and counts against
    /// the binding's message size limit. The two DivEditor values are plain ints and are sent as 0
    /// when not set.
    /// </summary>
    [DataContract]
    public class SaveMailingActivityTicketRequest
    {
        /// <summary>
        /// Gets or sets the activities.
        /// </summary>
        /// <value>
        /// The activities.
        /// </value>
        [DataMember]
        public IList<AccountActivityDTO> Activities { get; set; }

        /// <summary>
        /// Gets or sets the tickets.
        /// </summary>
        /// <value>
        /// The tickets.
        /// </value>
        [DataMember]
        public IList<HelpdeskDTO> Tickets { get; set; }

        /// <summary>
        /// Gets or sets the div editor activity.
        /// </summary>
        /// <value>
        /// The div editor activity.
        /// </value>
        [DataMember]
        public int DivEditorActivity { get; set; }

        /// <summary>
        /// Gets or sets the div editor ticket.
        /// </summary>
        /// <value>
        /// The div editor ticket.
        /// </value>
        [DataMember]
        public int DivEditorTicket { get; set; }

        /// <summary>
        /// Gets or sets the attachments.
        /// </summary>
        /// <value>
        /// The attachments.
        /// </value>
        [DataMember]
        public IList<DocumentDTO> Attachments{ get; set; }
    }
}
