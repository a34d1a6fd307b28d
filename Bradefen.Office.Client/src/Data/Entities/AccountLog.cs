/*
 * One log entry for an account, recording when and by whom it was written and its text.
 */
using System;

namespace Bradefen.Office.Client.Data.Entities;

public class AccountLog : Entity
{
    public virtual Account Account { get; set; }

    public virtual DateTimeOffset CreatedAt { get; set; }

    public virtual string CreatedBy { get; set; }

    public virtual string Log { get; set; }
}
