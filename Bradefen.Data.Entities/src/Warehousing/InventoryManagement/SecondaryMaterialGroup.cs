/*
 * Holds one secondary material group as a persisted entity: bookkeeping account numbers, cost,
 * warehouse and unit references, int flags, warranty values, markup percentages and a list of
 * markup tiers. The interface members read and write the same backing properties as the public
 * ones, casting interface values to the concrete types in both the group reference and the
 * variable attributes. The interface view of the markup list is a separate observable copy, and
 * changes to that copy's item set replace the stored list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Bradefen.Interfaces.Logistics.Warehousing;
using Bradefen.Interfaces.Warehousing.InventoryManagement;
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.Warehousing.InventoryManagement
{
    /// <summary>
    /// Sub group of a MaterialGroup that can override its accounts, markups and article defaults.
    /// </summary>
    [Serializable]
    public class SecondaryMaterialGroup : DBEntity, IArticleBookKeepingAccount, ISecondaryMaterialGroup
    {
        public virtual int RevenueAccount { get; set; }

        public virtual int RevenueAccountEU { get; set; }

        public virtual int RevenueAccountOverseas { get; set; }

        public virtual int ExpenseAccount { get; set; }

        public virtual int ExpenseAccountEU { get; set; }

        public virtual int ExpenseAccountOverseas { get; set; }

        /// <summary>
        /// MaterialId and the MaterialGroup reference are independent auto-properties, so setting
        /// one leaves the other unchanged.
        /// </summary>
        public virtual int MaterialId { get; set; }

        public virtual string Text { get; set; }

        public virtual int CoastCenter { get; set; }

        public virtual int CoastPayer { get; set; }

        public virtual int DecimalPlace { get; set; }

        public virtual int WarehouseI3D { get; set; }

        public virtual int StorePlaceI3D { get; set; }

        public virtual int StorePositionI3D { get; set; }

        public virtual int DeliveryTime { get; set; }

        public virtual int Vpe { get; set; }

        public virtual int UnitI3D { get; set; }

        public virtual int ChangeableText { get; set; }

        public virtual int VisibleOnWeb { get; set; }

        public virtual int ScanBarcode { get; set; }

        public virtual int Available { get; set; }

        public virtual int EKIsVk { get; set; }

        public virtual int Debiting { get; set; }

        public virtual int Splitable { get; set; }

        public virtual int Mounted { get; set; }

        public virtual int Picking { get; set; }

        public virtual int Warranty1Value { get; set; }

        public virtual int Warranty1Kind { get; set; }

        public virtual int Warranty2Value { get; set; }

        public virtual int Warranty2Kind { get; set; }

        public virtual double Markup1 { get; set; }

        public virtual double Markup2 { get; set; }

        public virtual double Markup3 { get; set; }

        public virtual double Markup4 { get; set; }

        public virtual double MarkupEvk { get; set; }

        public virtual double MarkupMinPrice { get; set; }

        public virtual string WEEE { get; set; }

        public virtual int WeeeNeeded { get; set; }

        public virtual int EndOfLifeAuto { get; set; }

        public virtual int NoPriceUpdate { get; set; }

        /// <summary>
        /// The explicit ISecondaryMaterialGroup member reads and writes this same property, so both
        /// views always share one value.
        /// </summary>
        public virtual VariableAttributes VarAttributes { get; set; }

        /// <summary>
        /// The interface setter casts to VariableAttributes, so passing any other implementation
        /// throws InvalidCastException.
        /// </summary>
        Bradefen.Interfaces.Warehousing.IVariableAttributes ISecondaryMaterialGroup.VarAttributes
        {
            // Returns the stored instance as it is, including null.
            get => VarAttributes;
            // Casting null succeeds and yields null, so assigning null through the interface
            // clears the property.
            set => VarAttributes = (VariableAttributes)value;
        }

        public virtual int NoMixedEk { get; set; }

        public virtual int ForeignCurrencyCountryI3D { get; set; }

        public virtual int ProductFamiliyLaw { get; set; }

        public virtual int EvpAsVkInsert { get; set; }

        public virtual int VatI3D { get; set; }

        public virtual int NoCargo { get; set; }

        /// <summary>
        /// Kept as an int here, while MaterialGroup keeps the field of the same name as a bool.
        /// </summary>
        public virtual int IsReversecharge { get; set; }

        public virtual MaterialGroup MaterialGroup { get; set; }

        /// <summary>
        /// The interface setter casts to MaterialGroup, so passing any other IMaterialGroup
        /// implementation throws InvalidCastException.
        /// </summary>
        IMaterialGroup ISecondaryMaterialGroup.MaterialGroup
        {
            get => MaterialGroup;
            // As with VarAttributes, assigning null through the interface stores null without an
            // exception.
            set => MaterialGroup = (MaterialGroup)value;
        }

        /// <summary>
        /// Unlike the int CoastCenter and CoastPayer properties, which default to 0, these can hold
        /// null.
        /// </summary>
        public virtual int? CostCenterI3D { get; set; }

        public virtual int? CostObjectI3D { get; set; }

        /// <summary>
        /// May be null until the interface getter runs, which stores an empty list. Any code
        /// holding a reference to this list loses sync once a change on an interface copy assigns a
        /// new list here.
        /// </summary>
        public virtual IList<SecondaryMaterialMarkup> MaterialMarkups { get; set; }

        /// <summary>
        /// Every get returns a new ObservableCollection copy. Only additions or removals on it
        /// write back, and items that are not SecondaryMaterialMarkup throw InvalidCastException.
        /// </summary>
        IList<ISecondaryMaterialMarkup> ISecondaryMaterialGroup.MaterialMarkups
        {
            get
            {
                // Reading the interface property therefore changes the entity: a null list becomes
                // an empty one.
                if (MaterialMarkups == null)
                {
                    MaterialMarkups = new List<SecondaryMaterialMarkup>();
                }

                // The copy keeps the order of the stored list. Items are the same
                // SecondaryMaterialMarkup objects, so edits to an item's fields reach the entity
                // even though they raise no CollectionChanged event.
                ObservableCollection<ISecondaryMaterialMarkup> observableCollection = new ObservableCollection<ISecondaryMaterialMarkup>(MaterialMarkups);
                observableCollection.CollectionChanged += (object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs args) =>
                {
                    // Each change rebuilds the whole stored list from the copy. Example: add one
                    // tier to a copy of three and the property holds a new list of four. Take two
                    // copies, add to the first, then remove from the second, and only the second
                    // copy's contents remain.
                    MaterialMarkups = ((ObservableCollection<ISecondaryMaterialMarkup>)sender).Cast<SecondaryMaterialMarkup>().ToList();
                };
                // Callers must keep this returned instance: each later get builds a fresh copy
                // with its own handler.
                return observableCollection;
            }
        }

        public virtual int RcExpenseAccount { get; set; }

        public virtual int RcRevenueAccount { get; set; }

        public virtual bool IsWithCounter { get; set; }

        public virtual bool IsRentArticle { get; set; }
        public virtual bool IsServiceArticle { get; set; }

        public virtual bool NeedsCustomClearance { get; set; }

        public virtual bool IsGoodWillMaterialGroup { get; set; }
    }
}
