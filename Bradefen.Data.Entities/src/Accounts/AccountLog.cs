/*
 * Records one logged change to an account: who made it and when, a message, the old and new values
 * as text, and an optional reference to another object by id and kind.
 */
using System;
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Accounts
{
    public class AccountLog : BaseEntity
    {
        public virtual int AccountI3D { get; set; }
        public virtual int EmployeeI3D { get; set; }
        public virtual string EmployeeShortSign { get; set; }
        public virtual DateTime CreatedDate { get; set; }
        public virtual string Message { get; set; }
        public virtual string OldValue { get; set; }
        public virtual string NewValue { get; set; }
        public virtual int? ReferenceObjectI3D { get; set; }
        public virtual BradefenObjectKindNumeric? ReferenceObjectKind { get; set; }
    }
}
