namespace Bradefen.Interfaces.Warehousing.InventoryManagement
{
    using System.Collections.Generic;

    /// Interface for secondary material group 
    public interface ISecondaryMaterialGroup
    {
        /// Revenue account 
        int RevenueAccount { get; set; }

        /// Revenue account EU 
        int RevenueAccountEU { get; set; }

        /// Revenue account overseas 
        int RevenueAccountOverseas { get; set; }

        /// Expense account 
        int ExpenseAccount { get; set; }

        /// Expense account EU 
        int ExpenseAccountEU { get; set; }

        /// Expense account overseas 
        int ExpenseAccountOverseas { get; set; }

        /// Material id 
        int MaterialId { get; set; }

        /// Text 
        string Text { get; set; }

        /// Cost center 
        int CoastCenter { get; set; }

        /// Cost payer 
        int CoastPayer { get; set; }

        /// Decimal place
        int DecimalPlace { get; set; }

        /// Warehouse I3D 
        int WarehouseI3D { get; set; }

        /// Store place I3D 
        int StorePlaceI3D { get; set; }

        /// Store position I3D 
        int StorePositionI3D { get; set; }

        /// Delivery time 
        int DeliveryTime { get; set; }

        /// Vpe 
        int Vpe { get; set; }

        /// Unit I3D 
        int UnitI3D { get; set; }

        /// Changeable text 
        int ChangeableText { get; set; }

        /// Visible on web or not 
        int VisibleOnWeb { get; set; }

        /// Scan barcode 
        int ScanBarcode { get; set; }

        /// Available field 
        int Available { get; set; }

        /// EKIsVK field 
        int EKIsVk { get; set; }

        /// Debiting value 
        int Debiting { get; set; }

        /// Splitable value 
        int Splitable { get; set; }

        /// Mounted value 
        int Mounted { get; set; }

        /// Picking 
        int Picking { get; set; }

        /// Warranty 1 value 
        int Warranty1Value { get; set; }

        /// Warranty 1 kind 
        int Warranty1Kind { get; set; }

        /// Warranty 2 value 
        int Warranty2Value { get; set; }

        /// Warranty 2 kind 
        int Warranty2Kind { get; set; }

        /// Markup 1 
        double Markup1 { get; set; }

        /// Markup 2 
        double Markup2 { get; set; }

        /// Markup 3 
        double Markup3 { get; set; }

        /// Markup 4 
        double Markup4 { get; set; }

        /// Markup evk 
        double MarkupEvk { get; set; }

        /// Markup minimum price 
        double MarkupMinPrice { get; set; }

        /// Weee 
        string WEEE { get; set; }

        /// Weee needed or not 
        int WeeeNeeded { get; set; }

        /// End of life auto 
        int EndOfLifeAuto { get; set; }

        /// Price update get automatically or not 
        int NoPriceUpdate { get; set; }

        ///VarAttribute
        IVariableAttributes VarAttributes { get; set; }

        ///Mixed EK value
        int NoMixedEk { get; set; }

        ///Foreign currency country 
        int ForeignCurrencyCountryI3D { get; set; }

        /// Product familiy law 
        int ProductFamiliyLaw { get; set; }

        /// <summary>
        /// EvpAsVkInsert is an int flag, the same as on IMaterialGroup.
        /// </summary>
        int EvpAsVkInsert { get; set; }

        /// <summary>
        /// I3D key of the VAT entry for this secondary group.
        /// </summary>
        int VatI3D { get; set; }

        /// Is cargo or not 
        int NoCargo { get; set; }

        /// <summary>
        /// This is an int here, while IMaterialGroup uses a bool; convert when copying between
        /// them.
        /// </summary>
        int IsReversecharge { get; set; }

        /// <summary>
        /// The primary group this secondary group belongs to.
        /// </summary>
        IMaterialGroup MaterialGroup { get; set; }

        /// <summary>
        /// Null means no cost center; this is separate from the int CoastCenter above.
        /// </summary>
        int? CostCenterI3D { get; set; }

        /// <summary>
        /// Null means no cost object; this is separate from CoastPayer above.
        /// </summary>
        int? CostObjectI3D { get; set; }

        /// <summary>
        /// Get-only list of tiers; change it in place.
        /// </summary>
        IList<ISecondaryMaterialMarkup> MaterialMarkups { get; }
        
        /// Rc expense account
        int RcExpenseAccount { get; set; }

        /// Rc revenue account
        int RcRevenueAccount { get; set; }
    }
}
