/*
 * A timestamped count of activated users recorded for an account and its customer number.
 */
using System;

namespace Bradefen.Office.Client.Data.Entities;

public class AuthlogicsCustomerStatistic : Entity
{
    public virtual Account Account { get; set; }

    public virtual int CustomerNumber { get; set; }

    public virtual DateTime TimeStamp { get; set; }

    public virtual int CountActivatedUsers { get; set; }
}
