/*
 * Flat, serializable row joining a ticket's fields with those of one timer on it, plus the
 * connected ticket I3Ds as one comma-separated string. ConnectedHelpdeskI3DsAsList turns that
 * string into integers. As a method without a DataMember attribute it is not part of the contract,
 * so only the raw string travels and each side parses it locally.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Support.Projects
{
    [DataContract]
    public class GetTicketProjectTasksDTO
    {
        [DataMember]
        public int HelpdeskI3D { get; set; }
        [DataMember]
        public int TimerI3D { get; set; }
        [DataMember]
        public string Beschreibung { get; set; }
        [DataMember]
        public int? Status { get; set; }
        [DataMember]
        public int? VerantwortlicherI3D { get; set; }
        [DataMember]
        public string KundeName { get; set; }
        [DataMember]
        public int? ProjectHelpdeskI3D { get; set; }
        [DataMember]
        public int? ParentHelpdeskI3D { get; set; }
        [DataMember]
        public int? CreatedFromObjectKind { get; set; }
        [DataMember]
        public int? TimerEmployeeI3D { get; set; }
        [DataMember]
        public DateTime? TimerStart { get; set; }
        [DataMember]
        public DateTime? TimerStop { get; set; }
        [DataMember]
        public string TimerExternalNote { get; set; }
        [DataMember]
        public int? TimerStatus { get; set; }
        [DataMember]
        public bool? TimerIsPlanned { get; set; }
        [DataMember]
        public int? TimerPlannedDurationInMinutes { get; set; }
        [DataMember]
        public int? TimerProgressInPercent { get; set; }
        /// <summary>
        /// Raw comma-separated value; read it through ConnectedHelpdeskI3DsAsList rather than
        /// splitting it again elsewhere.
        /// </summary>
        [DataMember]
        public string ConnectedHelpdeskI3Ds { get; set; }

        /// <summary>
        /// Builds a new list on every call, and null, empty or whitespace input yields an empty
        /// list, never null. Example: "12, 7,x,,30" splits into "12", " 7", "x", "" and "30" and
        /// yields [12, 7, 30], since int.TryParse accepts surrounding whitespace; duplicates and
        /// order are kept.
        /// </summary>
        public List<int> ConnectedHelpdeskI3DsAsList()
        {
            List<int> connectedHelpdeskI3DsList = new List<int>();

            if (string.IsNullOrWhiteSpace(this.ConnectedHelpdeskI3Ds))
            {
                return connectedHelpdeskI3DsList;
            }

            string[] connectedHelpdeskI3Ds = this.ConnectedHelpdeskI3Ds.Split(new char[] { ',' });

            foreach (string connectedHelpdeskI3D in connectedHelpdeskI3Ds)
            {
                // Entries that fail to parse, such as text, empty pieces from doubled commas or
                // values outside the int range, are dropped rather than failing the whole list.
                if (int.TryParse(connectedHelpdeskI3D, out int parsedHelpdeskI3D))
                {
                    connectedHelpdeskI3DsList.Add(parsedHelpdeskI3D);
                }
            }

            return connectedHelpdeskI3DsList;
        }
    }
}
