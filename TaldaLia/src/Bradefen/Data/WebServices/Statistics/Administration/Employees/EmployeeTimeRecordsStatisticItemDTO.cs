/*
 * Data contract for one row of an employee time record statistic, with no computed members. It
 * holds customer, order, address and person ids side by side with service, help desk, holiday,
 * request and free day fields.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Statistics.Administration.Employees;

[DataContract]
public class EmployeeTimeRecordsStatisticItemDTO : BaseDTO
{
    [DataMember]
    public int CustomerID { get; set; }

    [DataMember]
    public int Ordernumber { get; set; }

    [DataMember]
    public int AdressID { get; set; }

    [DataMember]
    public int PersonID { get; set; }

    [DataMember]
    public string CustomerName { get; set; }

    [DataMember]
    public string CustomerName2 { get; set; }

    /// <summary>
    /// Every date pair here is nullable, so a row may lack any of them, and consumers must check
    /// before comparing or subtracting.
    /// </summary>
    [DataMember]
    public DateTime? DateFrom { get; set; }

    [DataMember]
    public DateTime? DateTo { get; set; }

    [DataMember]
    public int State { get; set; }

    [DataMember]
    public int Kind { get; set; }

    [DataMember]
    public int ActivityI3D { get; set; }

    [DataMember]
    public DateTime? StartService { get; set; }

    [DataMember]
    public DateTime? EndService { get; set; }

    /// <summary>
    /// Done, Calculable, Calculated and Kollision are ints rather than bools, and the values they
    /// may take are not fixed here.
    /// </summary>
    [DataMember]
    public int Done { get; set; }

    [DataMember]
    public DateTime? StartHD { get; set; }

    [DataMember]
    public DateTime? EndHD { get; set; }

    [DataMember]
    public string Text { get; set; }

    [DataMember]
    public string Activity { get; set; }

    /// <summary>
    /// Sorter is the only non-nullable date and is kept apart from the nullable pairs. If it is
    /// never filled, it stays DateTime.MinValue and sorts first.
    /// </summary>
    [DataMember]
    public DateTime Sorter { get; set; }

    [DataMember]
    public int OrderHeadI3D { get; set; }

    [DataMember]
    public string KindCaption { get; set; }

    [DataMember]
    public string StateCaption { get; set; }

    [DataMember]
    public int HolidayI3D { get; set; }

    [DataMember]
    public int RequestI3D { get; set; }

    [DataMember]
    public int Calculable { get; set; }

    [DataMember]
    public int Number { get; set; }

    [DataMember]
    public DateTime? FreedayDate { get; set; }

    [DataMember]
    public DateTime? Freeday { get; set; }

    [DataMember]
    public int Calculated { get; set; }

    [DataMember]
    public int Kollision { get; set; }

    [DataMember]
    public int LunchTime { get; set; }
}
