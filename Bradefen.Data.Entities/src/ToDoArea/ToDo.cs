using System;
using Bradefen.Data.Entities.Accounts;
using TaldaLia.Bradefen.WebServices.Entities.ToDoArea;

namespace Bradefen.Data.Entities.ToDoArea
{
    /// <summary>
    /// Represents the ToDo-Object
    /// </summary>
    public class ToDo : DBEntity
    {
        /// <summary>
        /// Gets or sets the Type of the ToDo-Item
        /// </summary>
        public virtual int? RawType { get; set; }

        /// <summary>
        /// Gets or sets the Identifier for displaying to the user
        /// </summary>
        public virtual int? Number { get; set; }

        /// <summary>
        /// Gets or sets the ObjektType for categorisation
        /// </summary>
        public virtual int ObjectRawType { get; set; }

        /// <summary>
        /// Gets or sets the ObjetId for modifying or deleting action
        /// </summary>
        public virtual int ObjectI3D { get; set; }

        /// <summary>
        /// Gets or sets the Read-number
        /// </summary>
        public virtual int? Read { get; set; }

        /// <summary>
        /// Gets or sets the Drop-number
        /// </summary>
        public virtual int? Discarded { get; set; }

        /// <summary>
        /// Gets or sets the Area
        /// </summary>
        public virtual string Area { get; set; }

        /// <summary>
        /// Gets or sets the Name
        /// </summary>
        public virtual string Name { get; set; }

        /// <summary>
        /// Gets or sets the Description
        /// </summary>
        public virtual string Description { get; set; }

        /// <summary>
        /// Gets or sets the Comment
        /// </summary>
        public virtual string Comment { get; set; }

        /// <summary>
        /// Gets or sets the Date
        /// </summary>
        public virtual DateTime? Date { get; set; }

        /// <summary>
        /// Gets or sets the DueDate
        /// </summary>
        public virtual DateTime? DueDate { get; set; }

        /// <summary>
        /// Gets or sets the Customer
        /// </summary>
        public virtual CustomerArea.CustomerCompact Customer { get; set; }

        /// <summary>
        /// Gets or sets the Contact
        /// </summary>
        public virtual EmployeeArea.EmployeeCompact Contact { get; set; }

        /// <summary>
        /// Gets or sets the Account
        /// </summary>
        public virtual Account Account { get; set; }
    }
}
