/*
 * One analytics event named by Event, tied to a user, a session and optionally a customer, stamped
 * with a date and carrying extra properties.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.Office.Client.Data.Entities;

public class AnalyticEvent : LongEntity
{
    /// <summary>
    /// Properties starts as an empty dictionary, so entries can be added without a null check.
    /// </summary>
    public AnalyticEvent()
    {
        Properties = new Dictionary<string, object>();
    }

    public virtual Guid? CustomerId { get; set; }

    public virtual Guid UserId { get; set; }

    public virtual Guid SessionId { get; set; }

    public virtual string Event { get; set; }

    public virtual DateTimeOffset Date { get; set; }

    public virtual Dictionary<string, object> Properties { get; set; }
}
