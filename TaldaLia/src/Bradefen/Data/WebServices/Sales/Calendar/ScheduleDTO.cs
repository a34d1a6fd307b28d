/*
 * Carries one calendar schedule entry as a data contract. It holds the time span and text, type,
 * status and kind keys, half-day and day-count values, acceptance state, customer and address
 * links, an optional order or generic object link, and the list of assigned employees. The
 * constructor creates the employee list, so a new instance never starts with a null list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.Entities.Sales.Calendar;
using Bradefen.Data.WebServices.Administration.Employees;

namespace Bradefen.Data.WebServices.Sales.Calendar
{
    [DataContract]
    public class ScheduleDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
    {
        /// <summary>
        /// Runs when the object is constructed, so callers can add employees right away.
        /// </summary>
        public ScheduleDTO()
        {
            AssignedEmployees = new List<EmployeePreviewDTO>();
        }

        [DataMember]
        public string Caption { get; set; }

        [DataMember]
        public DateTime DateStart { get; set; }

        [DataMember]
        public DateTime DateEnd { get; set; }

        /// <summary>
        /// AcceptedStatus sits alongside the separate Accepted and Denied booleans, and nothing
        /// here keeps the three in step.
        /// </summary>
        [DataMember]
        public AcceptedStatus AcceptedStatus { get; set; }

        [DataMember]
        public string Text { get; set; }

        /// <summary>
        /// Nullable, so full day has three states: true, false or unset.
        /// </summary>
        [DataMember]
        public bool? FullDay { get; set; }

        [DataMember]
        public int? ScheduleTypeI3D { get; set; }

        [DataMember]
        public int? CRMActivityI3D { get; set; }

        [DataMember]
        public int? ScheduleStatusI3D { get; set; }

        [DataMember]
        public int? CreatedByApp { get; set; }

        [DataMember]
        public int? ScheduleKindWebSuiteI3D { get; set; }

        /// <summary>
        /// HalfDay, HalfDayAM and HalfDayPM are independent booleans, and no rule here stops them
        /// from conflicting.
        /// </summary>
        [DataMember]
        public bool HalfDay { get; set; }

        [DataMember]
        public bool HalfDayAM { get; set; }

        [DataMember]
        public bool HalfDayPM { get; set; }

        /// <summary>
        /// A float, so it can hold a fractional day count such as 0.5.
        /// </summary>
        [DataMember]
        public float Days { get; set; }

        [DataMember]
        public bool Accepted { get; set; }

        [DataMember]
        public bool Denied { get; set; }

        [DataMember]
        public int? CustomerI3D { get; set; }

        [DataMember]
        public int? AddressI3D { get; set; }

        [DataMember]
        public int? AddressContactI3D { get; set; }

        [DataMember]
        public IList<EmployeePreviewDTO> AssignedEmployees { get; set; }

        [DataMember]
        public int? OrderI3D { get; set; }

        /// <summary>
        /// ObjectI3D and ObjectType together give a generic link to another object. Both are
        /// nullable and may be absent.
        /// </summary>
        [DataMember]
        public int? ObjectI3D { get; set; }

        [DataMember]
        public int? ObjectType { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public string Subject { get; set; }

        [DataMember]
        public string Location { get; set; }
    }
}
