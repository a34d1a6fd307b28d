/*
 * Records one log entry for an inventory: the inventory and employee it concerns, when it
 * happened, and its notification text.
 */
using System;
using Bradefen.Interfaces.Warehousing.InventoryManagement;
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.Warehousing.InventoryManagement
{
    public class InventoryLog : BaseEntity, IInventoryLog
    {
        public int InventoryI3D { get; set; }

        public int EmployeeI3D { get; set; }

        public DateTime Date { get; set; }

        public string Notification { get; set; }
    }
}
