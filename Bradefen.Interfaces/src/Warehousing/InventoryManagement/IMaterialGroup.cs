namespace Bradefen.Interfaces.Warehousing.InventoryManagement
{
    using System.Collections.Generic;

    /// Interface for material group
    public interface IMaterialGroup
    {
        /// Material group name
        string Name { get; set; }

        /// Revenue account
        int RevenueAccount { get; set; }

        /// Revenue account for EU
        int RevenueAccountEU { get; set; }

        /// Revenue account for overseas
        int RevenueAccountOverseas { get; set; }

        /// Expense account
        int ExpenseAccount { get; set; }

        /// Expense account for EU
        int ExpenseAccountEU { get; set; }

        /// Expense account for overseas
        int ExpenseAccountOverseas { get; set; }

        /// Markup level 1
        double Markup1 { get; set; }

        /// Markup level 2
        double Markup2 { get; set; }

        /// Markup level 3
        double Markup3 { get; set; }

        /// Markup level 4
        double Markup4 { get; set; }

        /// Markup for evk
        double MarkupEvk { get; set; }

        /// Markup level for minimum price
        double MarkupMinPrice { get; set; }

        /// Picking
        int Picking { get; set; }

        /// Storage place I3D
        int StorePlaceI3D { get; set; }

        /// Storage position I3D
        int StorePositionI3D { get; set; }

        /// Unit I3D
        int UnitI3D { get; set; }

        /// Decimal place
        int DecimalPlace { get; set; }

        /// Provision in percentage
        double ProvisionProcent { get; set; }

        /// Provision Kind
        int ProvisionKind { get; set; }

        /// Warehouse I3D
        int WarehouseI3D { get; set; }

        /// Delivery time
        int DeliveryTime { get; set; }

        /// Vpe
        int Vpe { get; set; }

        /// Text is changeable or not
        int ChangeableText { get; set; }

        /// Visible on website or not
        int VisibleOnWeb { get; set; }

        /// Scan barcode
        int ScanBarcode { get; set; }

        /// Is available or not
        int Available { get; set; }

        /// Is evk is same as Vk or not
        int EKIsVk { get; set; }

        /// Is for Debiting or not
        int Debiting { get; set; }

        /// <summary>
        /// Splitable is an int flag like the other switches here, not a bool.
        /// </summary>
        int Splitable { get; set; }

        /// Mounted or not
        int Mounted { get; set; }

        /// Warranty 1 value
        int Warranty1Value { get; set; }

        /// Warranty 1 kind
        int Warranty1Kind { get; set; }

        /// Warranty 2 value
        int Warranty2Value { get; set; }

        /// Warranty 2 kind
        int Warranty2Kind { get; set; }

        /// Weee
        string WEEE { get; set; }

        /// Is Weee needed
        int WeeeNeeded { get; set; }

        /// EndOfLifeAuto
        int EndOfLifeAuto { get; set; }

        /// Do price update auto or not
        int NoPriceUpdate { get; set; }

        /// <summary>
        /// Variable attributes of the group, set as a whole object.
        /// </summary>
        IVariableAttributes VarAttributes { get; set; }

        /// <summary>
        /// NoMixedEk is an int flag; the name reads as a negation, so a set value turns the
        /// behaviour off.
        /// </summary>
        int NoMixedEk { get; set; }

        /// <summary>
        /// I3D key of the country whose foreign currency applies to this group.
        /// </summary>
        int ForeignCurrencyCountryI3D { get; set; }

        /// <summary>
        /// The name is spelled ProductFamiliyLaw, and implementers must match it exactly.
        /// </summary>
        int ProductFamiliyLaw { get; set; }

        /// <summary>
        /// EvpAsVkInsert is an int flag.
        /// </summary>
        int EvpAsVkInsert { get; set; }

        /// <summary>
        /// I3D key of the VAT entry used for this group.
        /// </summary>
        int VatI3D { get; set; }

        /// <summary>
        /// NoCargo is a negated int flag, like NoMixedEk.
        /// </summary>
        int NoCargo { get; set; }

        /// <summary>
        /// Unlike most switches here, this one is a real bool.
        /// </summary>
        bool BlanketMaterialGroup { get; set; }

        /// <summary>
        /// A separate ID next to the I3D-style keys; do not confuse the two.
        /// </summary>
        int MaterialGroupID { get; set; }

        /// <summary>
        /// Null means no cost center is assigned, which differs from key zero.
        /// </summary>
        int? CostCenterI3D { get; set; }

        /// <summary>
        /// Null means no cost object is assigned.
        /// </summary>
        int? CostObjectI3D { get; set; }

        /// <summary>
        /// This is a bool here, but the same setting is an int on the secondary group.
        /// </summary>
        bool IsReversecharge { get; set; }

        /// <summary>
        /// Get-only, so callers change the list's contents and never replace the list itself.
        /// </summary>
        IList<ISecondaryMaterialGroup> SecMaterialGroupList { get; }

        /// <summary>
        /// Markup tiers of the group, also get-only; see IMaterialMarkup.
        /// </summary>
        IList<IMaterialMarkup> MaterialMarkups { get; }

        /// <summary>
        /// The default income value used for the group.
        /// </summary>
        double DefaultIncome { get; set; }

        /// <summary>
        /// How far the income may deviate from DefaultIncome.
        /// </summary>
        double AllowedIncomeTolerance { get; set; }

        /// Vk1 income basic
        int Vk1IncomeBasic { get; set; }

        /// Vk2 income basic
        int Vk2IncomeBasic { get; set; }

        /// Vk3 income basic
        int Vk3IncomeBasic { get; set; }

        /// Vk4 income basic
        int Vk4IncomeBasic { get; set; }

        /// Rc expense account
        int RcExpenseAccount { get; set; }

        /// Rc revenue account
        int RcRevenueAccount { get; set; }
    }
}
