/*
 * Describes one navigation entry for an account: its type, caption, active flag and a DataCount
 * number.
 */
using System;
using Bradefen.Interfaces.Finances.Crm;

namespace Bradefen.Data.Entities.Finances.Crm
{
    public class AccountNavInfo : BaseEntity, IAccountNavInfo
    {
        public AccountNavInfoType Type { get; set; }
        public string Caption { get; set; }
        public bool IsActive { get; set; }
        public int DataCount { get; set; }
    }
}
