/*
 * Data contract for one dated entry in a utilization breakdown. It mirrors the Total members of
 * EmployeeUtilizationDTO without the Total prefix and has a single Date instead of a range.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Data.Entities.Statistics.Administration.Employees;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Statistics.Administration.Employees;

[DataContract]
public class EmployeeUtilizationItemDTO : BaseDTO
{
    [DataMember]
    public WorkingDayStatus? DayStatus { get; set; }

    [DataMember]
    public DateTime Date { get; set; }

    [DataMember]
    public decimal NotRecordedHours { get; set; }

    [DataMember]
    public decimal IncalculableHours { get; set; }

    [DataMember]
    public decimal CalculableHours { get; set; }

    [DataMember]
    public decimal CalculatedHours { get; set; }

    [DataMember]
    public decimal ServiceOrderHours { get; set; }

    [DataMember]
    public decimal TargetHours { get; set; }

    [DataMember]
    public decimal Amount { get; set; }

    [DataMember]
    public decimal AmountPlanned { get; set; }

    [DataMember]
    public decimal AmountWithoutHD { get; set; }

    [DataMember]
    public decimal TargetAmount { get; set; }

    /// <summary>
    /// Percentage is an int, so only whole percentages are carried, and nothing here derives it
    /// from the hours or amounts.
    /// </summary>
    [DataMember]
    public int Percentage { get; set; }
}
