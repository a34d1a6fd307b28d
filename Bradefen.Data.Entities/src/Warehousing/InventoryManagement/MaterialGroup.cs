/*
 * Keeps what a material group sets for its articles: account numbers, markup percentages, stock
 * and unit defaults, warranty and flag values, and two child collections of secondary groups and
 * markup tiers. Through IMaterialGroup it exposes the same data with interface types.
 * VarAttributes is cast back and forth. Each list getter hands out an ObservableCollection copy
 * whose changes are written back to the concrete list property. Many yes/no settings are stored as
 * int, next to a few bool properties.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Bradefen.Interfaces.Logistics.Warehousing;
using Bradefen.Interfaces.Warehousing;
using Bradefen.Interfaces.Warehousing.InventoryManagement;
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.Warehousing.InventoryManagement
{
    [Serializable]
    public class MaterialGroup : DBEntity, IArticleBookKeepingAccount, IMaterialGroup
    {
        public virtual string Name { get; set; }

        public virtual int RevenueAccount { get; set; }

        public virtual int RevenueAccountEU { get; set; }

        public virtual int RevenueAccountOverseas { get; set; }

        public virtual int ExpenseAccount { get; set; }

        public virtual int ExpenseAccountEU { get; set; }

        public virtual int ExpenseAccountOverseas { get; set; }

        public virtual double Markup1 { get; set; }

        public virtual double Markup2 { get; set; }

        public virtual double Markup3 { get; set; }

        public virtual double Markup4 { get; set; }

        public virtual double MarkupEvk { get; set; }

        public virtual double MarkupMinPrice { get; set; }

        public virtual int Picking { get; set; }

        public virtual int StorePlaceI3D { get; set; }

        public virtual int StorePositionI3D { get; set; }

        public virtual int UnitI3D { get; set; }

        public virtual int DecimalPlace { get; set; }

        public virtual double ProvisionProcent { get; set; }

        public virtual int ProvisionKind { get; set; }

        public virtual int WarehouseI3D { get; set; }

        public virtual int DeliveryTime { get; set; }

        public virtual int Vpe { get; set; }

        public virtual int ChangeableText { get; set; }

        public virtual int VisibleOnWeb { get; set; }

        public virtual int ScanBarcode { get; set; }

        public virtual int Available { get; set; }

        public virtual int EKIsVk { get; set; }

        public virtual int Debiting { get; set; }

        public virtual int Splitable { get; set; }

        public virtual int Mounted { get; set; }

        public virtual int Warranty1Value { get; set; }

        public virtual int Warranty1Kind { get; set; }

        public virtual int Warranty2Value { get; set; }

        public virtual int Warranty2Kind { get; set; }

        public virtual string WEEE { get; set; }

        public virtual int WeeeNeeded { get; set; }

        public virtual int EndOfLifeAuto { get; set; }

        public virtual int NoPriceUpdate { get; set; }

        public virtual VariableAttributes VarAttributes { get; set; }

        /// <summary>
        /// The interface setter casts to VariableAttributes, so null passes through, but any other
        /// IVariableAttributes implementation throws InvalidCastException.
        /// </summary>
        IVariableAttributes IMaterialGroup.VarAttributes
        {
            get => VarAttributes;
            set => VarAttributes = (VariableAttributes)value;
        }

        public virtual int NoMixedEk { get; set; }

        public virtual int ForeignCurrencyCountryI3D { get; set; }

        public virtual int ProductFamiliyLaw { get; set; }

        public virtual int EvpAsVkInsert { get; set; }

        public virtual int VatI3D { get; set; }

        public virtual int NoCargo { get; set; }

        public virtual bool BlanketMaterialGroup { get; set; }

        public virtual int MaterialGroupID { get; set; }

        public virtual int? CostCenterI3D { get; set; }

        public virtual int? CostObjectI3D { get; set; }

        public virtual bool IsReversecharge { get; set; }

        /// <summary>
        /// Concrete list of secondary material groups; code that works through IMaterialGroup only
        /// sees it through the wrapped copy below.
        /// </summary>
        public virtual IList<SecondaryMaterialGroup> SecMaterialGroupList { get; set; }

        /// <summary>
        /// Each read returns a new observable copy that does not share the concrete list. Any add,
        /// remove, replace or clear on that copy rebuilds SecMaterialGroupList from the whole copy:
        /// two stored groups plus one Add give a new three-item List, while the old List object
        /// keeps its two items.
        /// </summary>
        IList<ISecondaryMaterialGroup> IMaterialGroup.SecMaterialGroupList
        {
            get
            {
                // Reading through the interface turns a null list into an empty one as a side
                // effect, so the property is no longer null afterwards.
                if (SecMaterialGroupList == null)
                {
                    SecMaterialGroupList = new List<SecondaryMaterialGroup>();
                }

                ObservableCollection<ISecondaryMaterialGroup> observableCollection = new ObservableCollection<ISecondaryMaterialGroup>(SecMaterialGroupList);
                // The handler stays attached for as long as the copy lives, so a copy taken
                // earlier still overwrites the property when it changes later, replacing changes
                // made through a newer copy.
                observableCollection.CollectionChanged += (object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs args) =>
                {
                    // Cast requires every item to be a SecondaryMaterialGroup; adding another
                    // ISecondaryMaterialGroup type throws InvalidCastException from inside the
                    // change notification.
                    SecMaterialGroupList = ((ObservableCollection<ISecondaryMaterialGroup>)sender).Cast<SecondaryMaterialGroup>().ToList();
                };
                return observableCollection;
            }
        }

        public virtual IList<MaterialMarkup> MaterialMarkups { get; set; }

        /// <summary>
        /// Works like the secondary group list above: a null list becomes an empty one, each read
        /// gets a fresh ObservableCollection copy, each change writes back the whole copy, and the
        /// cast to MaterialMarkup fails for other IMaterialMarkup types.
        /// </summary>
        IList<IMaterialMarkup> IMaterialGroup.MaterialMarkups
        {
            get
            {
                if (MaterialMarkups == null)
                {
                    MaterialMarkups = new List<MaterialMarkup>();
                }

                ObservableCollection<IMaterialMarkup> observableCollection = new ObservableCollection<IMaterialMarkup>(MaterialMarkups);
                observableCollection.CollectionChanged += (object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs args) =>
                {
                    MaterialMarkups = ((ObservableCollection<IMaterialMarkup>)sender).Cast<MaterialMarkup>().ToList();
                };
                return observableCollection;
            }
        }

        public virtual double DefaultIncome { get; set; }

        public virtual double AllowedIncomeTolerance { get; set; }

        public virtual int Vk1IncomeBasic { get; set; }

        public virtual int Vk2IncomeBasic { get; set; }

        public virtual int Vk3IncomeBasic { get; set; }

        public virtual int Vk4IncomeBasic { get; set; }

        public virtual int RcExpenseAccount { get; set; }

        public virtual int RcRevenueAccount { get; set; }

        public virtual bool IsWithCounter { get; set; }
        
        public virtual bool IsRentArticle { get; set; }

        public virtual bool IsServiceArticle { get; set; }

        public virtual bool NeedsCustomClearance { get; set; }

        public virtual bool IsGoodWillMaterialGroup { get; set; }
    }
}
