/*
 * Data-contract row linking a device to a helpdesk ticket, with the ticket's dates offered both as
 * nullable DateTimes and as strings. Each string property's getter rebuilds its text from the
 * matching date whenever that date has a value. Otherwise it returns whatever text was last set,
 * starting from an empty string.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementDeviceHelpdeskOverview : BaseEntity
    {
        [DataMember]
        public int? CustomerI3D { get; set; }
        [DataMember]
        public string DeviceID { get; set; }
        [DataMember]
        public string DeviceName { get; set; }
        [DataMember]
        public int? HelpdeskI3D { get; set; }
        [DataMember]
        public int? TicketNumber { get; set; }
        [DataMember]
        public string ShortDescription { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string LongDescription { get; set; }
        [DataMember]
        public int? HelpdeskState { get; set; }
        [DataMember]
        public DateTime? CreatedDate { get; set; }
        [DataMember]
        public DateTime? DueDate { get; set; }
        [DataMember]
        public DateTime? ClosedAt { get; set; }
        [DataMember]
        public string CreatedDateAsString
        {
            get
            {
                // Nullable<DateTime>.ToString returns an empty string when there is no value, so
                // this test and the HasValue check agree. When a date is present, the getter
                // overwrites the backing field with DateTime.ToString in the current culture, so
                // text assigned through the setter is replaced on the next read.
                if ((CreatedDate).ToString() != "")
                {
                    if (CreatedDate.HasValue)
                    {
                        createdDateAsString = CreatedDate.Value.ToString();
                    }
                }
                // With CreatedDate null the field is returned untouched: an empty string by
                // default, or the last string assigned.
                return createdDateAsString;
            }
            set
            { createdDateAsString = value; }
        }
        [DataMember]
        public string DueDateAsString
        {
            get
            {
                // Same rule as CreatedDateAsString: a present DueDate replaces any set text on
                // read, while a null DueDate leaves the stored text.
                if ((DueDate).ToString() != "")
                {
                    if (DueDate.HasValue)
                    {
                        dueDateAsString = DueDate.Value.ToString();
                    }
                }
                return dueDateAsString;
            }
            set
            { dueDateAsString = value; }
        }
        [DataMember]
        public string ClosedAtAsString
        {
            get
            {
                // Same rule again: a present ClosedAt overwrites closedAtAsString on every read.
                if ((ClosedAt).ToString() != "")
                {
                    if (ClosedAt.HasValue)
                    {
                        closedAtAsString = ClosedAt.Value.ToString();
                    }
                }
                return closedAtAsString;
            }
            set
            { closedAtAsString = value; }
        }
        [DataMember]
        public bool ManualCreation { get; set; }
        /// <summary>
        /// The backing fields start as string.Empty, so the three string getters return an empty
        /// string rather than null when no date and no text were given.
        /// </summary>
        private string createdDateAsString = string.Empty;
        private string dueDateAsString = string.Empty;
        private string closedAtAsString = string.Empty;

    }
}
