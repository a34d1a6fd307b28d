/*
 * Abstract base entity for a customer asset that holds a list of positions of type T together with
 * header, address, currency and condition fields. Net, gross and purchase totals are not stored
 * but recomputed on every read from Positions. Each total reads its positions through dynamic
 * dispatch, and the DB-prefixed variants divide those totals by CurrencyFactor. Several properties
 * have empty setters, so values assigned to them are discarded.
 */
using Bradefen.Data.Entities.Administration.FileManagement;
using Directory = Bradefen.Data.Entities.Administration.FileManagement.Directory;
using Bradefen.Data.Entities.Administration.MasterData;
using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bradefen.Data.Entities.Sales.CustomerAssets
{
    [Serializable]
    public abstract class AssetBase<T> : BaseEntity
    {
        public AssetBase()
        {
            // Starting with an empty list lets the totals return 0 on a fresh instance. The totals
            // enumerate Positions, so it must not be set to null before they are read.
            Positions = new List<T>();
        }

        public virtual int State { get; set; }
        public virtual int OriginalI3D { get; set; }
        public virtual string Name
        {
            // The name is derived from AssetKindOa on each read, so it changes whenever the kind
            // changes.
            get { return AssetKindValues.GetAssetName(AssetKindOa); }
        }
        /// <summary>
        /// The getter always returns 5, and the setter ignores any assigned value.
        /// </summary>
        public virtual int CreatedThrough { get { return 5; } set { } }
        public virtual int Number { get; set; }
        public virtual int Version { get; set; }
        public virtual int MaxVersion { get; set; }
        public virtual int OldVersion { get; set; }
        public virtual DateTime Date { get; set; }
        public virtual Directory Directory { get; set; }
        /// <summary>
        /// True while I3D is zero or negative, so an entity counts as new until it receives a
        /// positive I3D.
        /// </summary>
        public virtual bool IsNew { get { return I3D <= 0; } }
        public virtual bool IsNewVersion { get; set; }
        public virtual bool? IsPreviewVersion { get; set; }

        public virtual EmployeeCompact Editor { get; set; }
        public virtual string EditorShortSign
        {
            get 
            {
                // Returns null when no Editor is attached, and the empty setter means an assigned
                // short sign is never kept.
                if (Editor != null)
                {
                    return Editor.ShortSign;
                }
                return null;
            }
            set { }
        }
        public virtual int? TodoI3D { get; set; }
        public virtual BradefenObjectKindNumeric AssetKindOa { get; set; }
        public virtual string CreatorName { get; set; }
        public virtual int CreatorI3D { get; set; }
        public virtual DateTime CreationDate { get; set; }
        public virtual string CreationAppVersion { get; set; }
        public virtual int ChangedFromI3D { get; set; }
        public virtual DateTime? ChangedDate { get; set; }
        public virtual string ChangedAppVersion { get; set; }
        public virtual bool AutoCalcDiscountItem { get; set; }
        public virtual bool IsCashAsset { get; set; }
        public virtual Country Currency { get; set; }
        public virtual double CurrencyFactor { get; set; }
        public virtual string CurrencyString { get; set; }

        /// <summary>
        /// Converts the net total using CurrencyFactor. For example, NetPrice 200 with a factor of
        /// 2 gives 100. A factor of 0 produces infinity or NaN, because this is double division.
        /// </summary>
        public virtual double DBNetPrice { get { return NetPrice / CurrencyFactor; } set { } }
        public virtual double NetPrice
        {
            get
            {
                double totPrice = 0;
                // T is unconstrained, so members are bound at runtime. A position type that lacks
                // Article, Expanded or NetTotalPrice throws when the total is read. Null
                // positions, positions without an Article, and positions whose Expanded holds an
                // int are all left out.
                var posList = Positions.Select(f => (dynamic)f).Where(f => f != null).Where(f => f.Article != null && !(f.Expanded is int)).ToList();

                for (int i = 0; i < posList.Count; i++)
                {
                    totPrice += posList[i].NetTotalPrice;
                }
                return totPrice;
            }
        }
        public virtual double DBGrossPrice { get { return GrossPrice / CurrencyFactor; } set { } }
        public virtual double GrossPrice { get
            {
                double totPrice = 0;
                var posList = Positions.Select(f => (dynamic)f).Where(f => f != null).Where(f => f.Article != null && !(f.Expanded is int)).ToList();

                for (int i = 0; i < posList.Count; i++)
                {
                    // Each position adds net × (1 + TaxRate/100), so a position with net 100 at
                    // TaxRate 19 adds 119.
                    totPrice += posList[i].NetTotalPrice * (1 + (posList[i].TaxRate / 100));
                }
                // Only the gross total is rounded, to two decimals with midpoints rounded away
                // from zero. The net and purchase totals are returned unrounded.
                return Math.Round(totPrice, 2, MidpointRounding.AwayFromZero);
            }
        }
        public virtual double DBPurchasePrice { get { return PurchasePrice / CurrencyFactor; } set { } }
        public virtual double PurchasePrice
        {
            get
            {
                double totPrice = 0;
                var posList = Positions.Select(f => (dynamic)f).Where(f => f != null).Where(f => f.Article != null && !(f.Expanded is int)).ToList();

                for (int i = 0; i < posList.Count; i++)
                {
                    // The purchase total comes from each position's PurchasePrice and
                    // QuantityDisplay through the shared calculation helper, not from a stored
                    // position total.
                    totPrice += Bradefen.Interfaces.DataExchange.BookKeeping.CalculationUtils.CalculateTotalPrice(posList[i].PurchasePrice, posList[i].QuantityDisplay);
                }
                return totPrice;
            }
        }

        public virtual double Discount { get; set; }
        public virtual bool ExclusiveOfVAT { get; set; }
        public virtual int? AddressI3D { get; set; }
        public virtual int? ContactI3D { get; set; }
        public virtual string Receiver { get; set; }
        public virtual string Street { get; set; }
        public virtual string Lockbox { get; set; }
        public virtual bool LockboxActive { get; set; }
        public virtual string Zip { get; set; }
        public virtual string City { get; set; }
        public virtual string ContactName { get; set; }
        public virtual string Phone { get; set; }
        public virtual string Fax { get; set; }
        public virtual string EMail { get; set; }
        public virtual Country Country { get; set; }
        public virtual AssetCondition AssetCondition { get; set; }
        public virtual string AssetConditionText { get; set; }
        public virtual AssetCondition DeliveryCondition { get; set; }
        public virtual string DeliveryConditionText { get; set; }
        public virtual string Info { get; set; }
        public virtual bool ShowInfo { get; set; }
        public virtual int? AssetReasonI3D { get; set; }
        public virtual string AssetReasonText { get; set; }

        public virtual IList<T> Positions { get; set; }
    }
}
