/*
 * AccountNavInfoType sets the kind of an account navigation entry, with values from 1, so a
 * default 0 matches no kind; IAccountNavInfo adds caption, active flag and data count.
 */
using System;
using Bradefen.Data.Entities;

namespace Bradefen.Interfaces.Finances.Crm
{
    public enum AccountNavInfoType
    {
        AccountType = 1,
        MyAccounts = 2,
        Following = 3,
        MyAttentionAccounts = 4
    }

    public interface IAccountNavInfo : IBaseEntity
    {
        AccountNavInfoType Type { get; set; }

        string Caption { get; set; }

        bool IsActive { get; set; }

        int DataCount { get; set; }
    }
}
