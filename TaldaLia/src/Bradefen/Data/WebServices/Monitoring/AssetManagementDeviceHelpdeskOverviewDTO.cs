using System;
using System.Xml.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

using System.Runtime.Serialization;
using System.ComponentModel;

namespace Bradefen.Data.WebServices.Monitoring
{
    /// <summary>
    /// A overview of all Helpdesk tickets linked to a device.
    /// </summary>
    [DataContract]
    public class AssetManagementDeviceHelpdeskOverviewDTO : BaseDTO
    {
        #region Private Variables
        /// <summary>
        /// Starts as empty so the string form is empty, not null, while no date is known.
        /// DataContractSerializer skips this initializer, so a deserialized instance without this
        /// member holds null.
        /// </summary>
        private string createdDateAsString = string.Empty;
        #endregion

        #region Properties

        /// <summary>
        /// CustomerI3D of the device
        /// </summary>
        [DataMember]
        public int? CustomerI3D { get; set; }

        /// <summary>
        /// Accronyme of the device.
        /// </summary>
        [DataMember]
        public string DeviceID { get; set; }

        /// <summary>
        /// Friendly name of the device.
        /// </summary>
        [DataMember]
        public string DeviceName { get; set; }

        /// <summary>
        /// I3D  of the Helpdesk ticket.
        /// </summary>
        [DataMember]
        public int? HelpdeskI3D { get; set; }

        /// <summary>
        /// The ticket number.
        /// </summary>
        [DataMember]
        public int? TicketNumber { get; set; }

        /// <summary>
        /// Short description of the tickets.
        /// </summary>
        [DataMember]
        public string ShortDescription { get; set; }

        /// <summary>
        /// Description of the tickets.
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Long Description of the tickets.
        /// </summary>
        [DataMember]
        public string LongDescription { get; set; }

        /// <summary>
        /// State of the tickets.
        /// </summary>
        [DataMember]
        public int? HelpdeskState { get; set; }

        /// <summary>
        /// Date created.
        /// </summary>
        [DataMember]
        public DateTime? CreatedDate { get; set; }

        /// <summary>
        /// Date Due.
        /// </summary>
        [DataMember]
        public DateTime? DueDate { get; set; }

        /// <summary>
        /// Date closed.
        /// </summary>
        [DataMember]
        public DateTime? ClosedAt { get; set; }

        /// <summary>
        /// Date created.
        /// </summary>
        [DataMember]
        public string CreatedDateAsString
        {
            // Derived from CreatedDate whenever it has a value. A value given through the setter
            // is then replaced on the next read. Without a date, the last value set, or the
            // initial empty string, is returned.
            get
            {
                if (CreatedDate.HasValue)
                {
                    if (CreatedDate.HasValue)
                    {
                        // Uses DateTime.ToString() with the current culture, so the text depends
                        // on the server's culture settings. For example, 3 March 2024 14:05 may
                        // read "03.03.2024 14:05:00" or "3/3/2024 2:05:00 PM". The result is also
                        // kept in the backing field.
                        createdDateAsString = CreatedDate.Value.ToString();
                    }
                }
                return createdDateAsString;
            }
            // Holds only a fallback for when CreatedDate is null; with a date present the getter
            // overrides it.
            set
            {
                createdDateAsString = value;
            }
        }

        /// <summary>
        /// Empty until DueDate is set or a value is assigned. It becomes null after deserialization
        /// if the member is missing.
        /// </summary>
        private string dueDateAsString = string.Empty;

        /// <summary>
        /// Date Due.
        /// </summary>
        [DataMember]
        public string DueDateAsString
        {
            // Same rule as CreatedDateAsString: a present DueDate always wins over the stored
            // string, formatted with the current culture.
            get
            {
                if (DueDate.HasValue)
                {
                    if (DueDate.HasValue)
                    {
                        dueDateAsString = DueDate.Value.ToString();
                    }
                }
                return dueDateAsString;
            }
            set
            {
                dueDateAsString = value;
            }
        }

        /// <summary>
        /// Empty until ClosedAt is set or a value is assigned. It becomes null after
        /// deserialization if the member is missing.
        /// </summary>
        private string closedAtAsString = string.Empty;

        /// <summary>
        /// Date closed.
        /// </summary>
        [DataMember]
        public string ClosedAtAsString
        {
            // A present ClosedAt always wins over the stored string. An open ticket with a null
            // ClosedAt returns the last assigned text, or empty.
            get
            {
                if (ClosedAt.HasValue)
                {
                    if (ClosedAt.HasValue)
                    {
                        closedAtAsString = ClosedAt.Value.ToString();
                    }
                }
                return closedAtAsString;
            }
            set
            {
                closedAtAsString = value;
            }
        }

        /// <summary>
        /// Manual created flag
        /// </summary>
        [DefaultValue(false)]
        [DataMember]
        public bool ManualCreation { get; set; }

        #endregion
    }
}
