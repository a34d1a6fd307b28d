/*
 * Stores one employee's own width and sequence for a UserGridColumn, with creation and change
 * times, and references the column and the employee as objects.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Data.Entities.EmployeeArea;

namespace Bradefen.Data.Entities.GUI
{
    [DataContract]
    public class UserGridSetting : BaseEntity
    {
        public UserGridColumn UserGridColumn { get; set; }
        public Employee Employee { get; set; }
        public int GridColumnWidth { get; set; }
        public int SequenceNumber { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime ChangedDate { get; set; }
    }
}
