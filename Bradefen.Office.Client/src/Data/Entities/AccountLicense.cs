/*
 * Links an account to a license with an optional count, end date and highest valid version, plus a
 * trial flag and a comment.
 */
using System;

namespace Bradefen.Office.Client.Data.Entities;

public class AccountLicense : Entity
{
    public virtual Account Account { get; set; }

    public virtual License License { get; set; }

    public virtual int? Count { get; set; }

    public virtual DateTime? ValidUntil { get; set; }

    public virtual bool IsTrial { get; set; }

    public virtual Version ValidUntilVersion { get; set; }
    
    public virtual string Comment { get; set; }
}
