/*
 * Data contract for one employee's utilization over a date range. Decimal totals of hours and
 * amounts sit at the top level, and a breakdown of EmployeeUtilizationItemDTO entries sits in
 * Items. The totals are stored, not summed from Items, so whoever builds the object must keep them
 * consistent.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.Entities.Statistics.Administration.Employees;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Statistics.Administration.Employees;

[DataContract]
public class EmployeeUtilizationDTO : BaseDTO
{
    [DataMember]
    public string Name { get; set; }

    /// <summary>
    /// DayStatus is nullable, so a summary can carry no status at all.
    /// </summary>
    [DataMember]
    public WorkingDayStatus? DayStatus { get; set; }

    [DataMember]
    public DateTime DateFrom { get; set; }

    [DataMember]
    public DateTime DateTo { get; set; }

    [DataMember]
    public decimal TotalNotRecordedHours { get; set; }

    [DataMember]
    public decimal TotalIncalculableHours { get; set; }

    [DataMember]
    public decimal TotalCalculableHours { get; set; }

    [DataMember]
    public decimal TotalCalculatedHours { get; set; }

    [DataMember]
    public decimal TotalServiceOrderHours { get; set; }

    [DataMember]
    public decimal TotalTargetHours { get; set; }

    [DataMember]
    public decimal TotalAmount { get; set; }

    [DataMember]
    public decimal TotalAmountPlanned { get; set; }

    [DataMember]
    public decimal TotalAmountWithoutHD { get; set; }

    [DataMember]
    public decimal TotalTargetAmount { get; set; }

    /// <summary>
    /// Percentage is an int, so only whole percentages travel, and nothing here computes it from
    /// the totals.
    /// </summary>
    [DataMember]
    public int Percentage { get; set; }

    [DataMember]
    public IList<EmployeeUtilizationItemDTO> Items { get; set; }
}
