/*
 * One flat overview row for a to-do entry: number, dates, customer and account, editor, audit
 * fields, the linked object, read and discarded marks, and receipt contact and price data. Several
 * people appear twice, as a name and as an id, and both must be set for each to be filled.
 */
using System;
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.ToDoArea
{
    /// <summary>
    /// Logische Instanz der Tabelle tbtodo positionen
    /// </summary>
    public class ToDoOverview : BaseEntity
    {
        /// <summary>
        /// A plain int kind, unlike ObjectRawType, which uses the object-kind enum.
        /// </summary>
        public virtual int RawType
        {
            get;
            set;
        }
        public virtual int Number
        {
            get;
            set;
        }
        public virtual DateTime? Date
        {
            get;
            set;
        }
        public virtual DateTime? DueDate
        {
            get;
            set;
        }
        /// <summary>
        /// Nullable, so an entry without a customer has a null id; Customer holds the matching
        /// name.
        /// </summary>
        public virtual int? CustomerI3D
        {
            get;
            set;
        }
        public virtual string Customer
        {
            get;
            set;
        }
        public virtual string Area
        {
            get;
            set;
        }
        public virtual string Comment
        {
            get;
            set;
        }
        /// <summary>
        /// Non-nullable, so an entry without an editor carries 0 here rather than null.
        /// </summary>
        public virtual int EditorI3D
        {
            get;
            set;
        }
        public virtual string Editor
        {
            get;
            set;
        }
        /// <summary>
        /// ChangedBy and CreatedBy hold names, while ChangedByI3D and CreatedByI3D hold the ids.
        /// Both dates are nullable.
        /// </summary>
        public virtual string ChangedBy
        {
            get;
            set;
        }
        public virtual DateTime? ChangedDate
        {
            get;
            set;
        }
        public virtual int ChangedByI3D
        {
            get;
            set;
        }
        public virtual string ChangedVersion
        {
            get;
            set;
        }
        public virtual string CreatedBy
        {
            get;
            set;
        }
        public virtual DateTime? CreatedDate
        {
            get;
            set;
        }
        public virtual int CreatedByI3D
        {
            get;
            set;
        }
        public virtual string CreatedVersion
        {
            get;
            set;
        }
        /// <summary>
        /// Together with ObjectI3D this points to the object the to-do belongs to; the kind says
        /// which table the id refers to.
        /// </summary>
        public virtual BradefenObjectKindNumeric ObjectRawType
        {
            get;
            set;
        }
        public virtual int ObjectI3D
        {
            get;
            set;
        }
        /// <summary>
        /// Separate flags, so an entry can be read and not discarded, or discarded without being
        /// read.
        /// </summary>
        public virtual bool IsRead
        {
            get;
            set;
        }
        public virtual bool Discarded
        {
            get;
            set;
        }
        public virtual string Description
        {
            get;
            set;
        }
        /// <summary>
        /// Account data sits apart from CustomerI3D and Customer, so the two can differ.
        /// </summary>
        public virtual int? AccountI3D
        {
            get;
            set;
        }
        public virtual string AccountName
        {
            get;
            set;
        }
        /// <summary>
        /// Nullable state ids, left null when the entry has no helpdesk state or receipt state.
        /// </summary>
        public virtual int? HelpdeskStateI3D
        {
            get;
            set;
        }
        public virtual int? ReceiptUserStateI3D
        {
            get;
            set;
        }
        /// <summary>
        /// Receipt contact data is kept as plain text, not as a link to a contact object.
        /// </summary>
        public virtual string ReceiptContactPerson
        {
            get;
            set;
        }
        public virtual string ReceiptContactEmail
        {
            get;
            set;
        }
        public virtual string ReceiptContactPhoneNumber
        {
            get;
            set;
        }
        /// <summary>
        /// Nullable, so a missing gross total stays apart from a total of 0.
        /// </summary>
        public virtual decimal? ReceiptGrossPriceComplete
        {
            get;
            set;
        }
        public virtual string ReceiptAdditionalText
        {
            get;
            set;
        }
    }
}
