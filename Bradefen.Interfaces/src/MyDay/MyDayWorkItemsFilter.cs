/*
 * Holds selection criteria with no logic; both flags default to false, and the ids and time bounds
 * default to null.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.Interfaces.MyDay;

public class MyDayWorkItemsFilter
{
    public IList<int>? EmployeeI3Ds { get; set; }

    public bool OnlyOwn { get; set; }

    public DateTime? StarTime { get; set; }

    public DateTime? EndTime { get; set; }

    public bool IncludeItemsNotShownInTimeLine { get; set; }
}
