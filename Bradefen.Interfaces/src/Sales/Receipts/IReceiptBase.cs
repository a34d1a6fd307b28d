/*
 * Common contract of every receipt: number, date and version, state, editor, directory and branch,
 * currency, address and contact fields, audit data and a concurrency GUID. Items are reached only
 * through four methods typed on IReceiptItemBase, which read the whole sequence, set it, or add or
 * remove a single item.
 */
using Bradefen.Interfaces.Administration.Environment;
using System;
using System.Collections.Generic;
namespace Bradefen.Interfaces.Sales.Receipts
{
    public interface IReceiptBase : IBaseEntity
    {
        int Number { get; set; }
        DateTime Date { get; set; }
        int Version { get; set; }
        ReceiptState State { get; set; }
        int? EditorI3D { get; set; }
        int? DirectoryI3D { get; set; }
        int? BranchI3D { get; set; }
        BranchOrigin BranchOrigin { get; set; }
        int? CurrencyI3D { get; set; }
        decimal CurrencyFactor { get; set; }
        string CurrencyString { get; set; }
        bool ExclusiveOfVAT { get; set; }
        string Receiver { get; set; }
        string Phone { get; set; }
        string Fax { get; set; }
        string Email { get; set; }
        int? AddressI3D { get; set; }
        int? ContactPersonI3D { get; set; }
        string Street { get; set; }
        bool HasPostOfficeBox { get; set; }
        string PostOfficeBox { get; set; }
        string Zip { get; set; }
        string City { get; set; }
        string ContactName { get; set; }
        int? CountryI3D { get; set; }
        /// <summary>
        /// Creator and last changer each carry a nullable employee key, a nullable timestamp and an
        /// application version string; only the change side also has a CreatedThroughApplication
        /// value.
        /// </summary>
        int? CreatedByI3D { get; set; }
        DateTime? CreatedAt { get; set; }
        string CreatedThroughApplicationVersion { get; set; }
        int? ChangedByI3D { get; set; }
        DateTime? ChangedAt { get; set; }
        string ChangedThroughApplicationVersion { get; set; }
        CreatedThroughApplication ChangedThroughApplication { get; set; }
        Guid ConcurrencyControlGuid { get; set; }

        /// <summary>
        /// ReceiptKind has only a getter here, so callers working through this interface cannot
        /// change it.
        /// </summary>
        BradefenObjectKindNumeric ReceiptKind { get; }

        /// <summary>
        /// GetReceiptItems returns an IEnumerable rather than a list, so callers change items
        /// through SetReceiptItems, AddItem and RemoveItem.
        /// </summary>
        IEnumerable<IReceiptItemBase> GetReceiptItems();
        void SetReceiptItems(IEnumerable<IReceiptItemBase> items);
        void AddItem(IReceiptItemBase receiptItem);
        void RemoveItem(IReceiptItemBase receiptItem);
    }
}
