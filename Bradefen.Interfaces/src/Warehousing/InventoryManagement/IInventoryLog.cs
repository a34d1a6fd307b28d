/*
 * One log line for an inventory: the inventory and employee ids, a date and a notification text.
 */
using System;

namespace Bradefen.Interfaces.Warehousing.InventoryManagement
{
    public interface IInventoryLog : IBaseEntity
    {
        int InventoryI3D { get; set; }

        int EmployeeI3D { get; set; }

        DateTime Date { get; set; }

        string Notification { get; set; }
    }
}
