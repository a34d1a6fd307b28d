/*
 * Serializable ticket project header with short and long descriptions, an optional planned start
 * and end, progress in percent, a required customer and optional order reference, an integer
 * status, a template flag, an optional category and a number.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Support.Projects
{
    [DataContract]
    public class TicketProjectDTO : BaseDTO
    {
        [DataMember] public string ShortDescription { get; set; }

        [DataMember] public string Description { get; set; }

        [DataMember] public DateTime? PlannedStartDate { get; set; }

        [DataMember] public DateTime? PlannedEndDate { get; set; }

        [DataMember] public int ProgressInPercent { get; set; }

        [DataMember] public int CustomerI3D { get; set; }
        [DataMember] public int? OrderI3D { get; set; }

        [DataMember] public int Status { get; set; }

        [DataMember] public bool IsTemplate { get; set; }

        [DataMember] public int? CategoryI3D { get; set; }

        [DataMember] public int Number { get; set; }
    }
}
