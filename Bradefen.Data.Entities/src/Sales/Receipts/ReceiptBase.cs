/*
 * Abstract receipt entity holding the header data every receipt kind shares: number, date,
 * version, state, branch, currency, address and contact fields, and audit stamps. Each subclass
 * fixes its ReceiptKind and owns its item collection. Callers reach items only through the four
 * abstract item methods, typed as IReceiptItemBase. The base class itself stores no items.
 */
using Bradefen.Interfaces;
using Bradefen.Interfaces.Administration.Environment;
using Bradefen.Interfaces.Sales.Receipts;
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Sales.Receipts
{
    public abstract class ReceiptBase : BaseEntity, IReceiptBase
    {
        /// <summary>
        /// Get-only and abstract, so each subclass reports its own kind and nothing outside can
        /// change it.
        /// </summary>
        public abstract BradefenObjectKindNumeric ReceiptKind { get; }

        public virtual int Number { get; set; }
        public virtual DateTime Date { get; set; }
        public virtual int Version { get; set; }
        public virtual ReceiptState State { get; set; }
        /// <summary>
        /// These references are nullable, so a receipt can exist with no editor, directory or
        /// branch set.
        /// </summary>
        public virtual int? EditorI3D { get; set; }
        public virtual int? DirectoryI3D { get; set; }
        public virtual int? BranchI3D { get; set; }
        public virtual BranchOrigin BranchOrigin { get; set; }
        public virtual int? CurrencyI3D { get; set; }
        /// <summary>
        /// Kept beside CurrencyI3D and CurrencyString; the base class applies no conversion with
        /// it.
        /// </summary>
        public virtual decimal CurrencyFactor { get; set; }
        public virtual string CurrencyString { get; set; }
        public virtual bool ExclusiveOfVAT { get; set; }
        public virtual string Receiver { get; set; }
        public virtual string Phone { get; set; }
        public virtual string Fax { get; set; }
        public virtual string Email { get; set; }
        public virtual int? AddressI3D { get; set; }
        public virtual int? ContactPersonI3D { get; set; }
        public virtual string Street { get; set; }
        /// <summary>
        /// A separate flag; the base class does not tie it to PostOfficeBox or Street.
        /// </summary>
        public virtual bool HasPostOfficeBox { get; set; }
        public virtual string PostOfficeBox { get; set; }
        public virtual string Zip { get; set; }
        public virtual string City { get; set; }
        public virtual string ContactName { get; set; }
        public virtual int? CountryI3D { get; set; }
        /// <summary>
        /// Audit fields, all nullable except ChangedThroughApplication; the base class sets none of
        /// them.
        /// </summary>
        public virtual int? CreatedByI3D { get; set; }
        public virtual DateTime? CreatedAt { get; set; }
        public virtual string CreatedThroughApplicationVersion { get; set; }
        public virtual int? ChangedByI3D { get; set; }
        public virtual DateTime? ChangedAt { get; set; }
        public virtual string ChangedThroughApplicationVersion { get; set; }
        public virtual CreatedThroughApplication ChangedThroughApplication { get; set; }
        /// <summary>
        /// The base class neither generates nor checks this value.
        /// </summary>
        public virtual Guid ConcurrencyControlGuid { get; set; }


        /// <summary>
        /// The concrete collection type behind the sequence, and whether it is a copy, are up to
        /// the subclass.
        /// </summary>
        public abstract System.Collections.Generic.IEnumerable<IReceiptItemBase> GetReceiptItems();

        /// <summary>
        /// Takes a whole sequence of items, where AddItem and RemoveItem take one; how they are
        /// stored is up to the subclass.
        /// </summary>
        public abstract void SetReceiptItems(IEnumerable<IReceiptItemBase> items);

        public abstract void AddItem(IReceiptItemBase receiptItem);

        public abstract void RemoveItem(IReceiptItemBase receiptItem);


    }
}
