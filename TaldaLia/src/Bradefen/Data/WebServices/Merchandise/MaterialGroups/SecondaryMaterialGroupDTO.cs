/*
 * Holds the full settings of a secondary material group, the type that MaterialGroupDTO nests in
 * SecMaterialGroupList, with mostly the same members. Some differ from MaterialGroupDTO in name or
 * type: Text instead of Name, MaterialId instead of MaterialGroupID, IsReversecharge as an int,
 * and MaterialMarkups as an IList of SecondaryMaterialMarkupDTO. Only DataMember members are
 * serialized, ordered alphabetically, so renaming one changes the contract.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Merchandise.MaterialGroups
{
  [DataContract]
  public class SecondaryMaterialGroupDTO : BaseDTO
  {
    /// <summary>
    /// These six account members match MaterialGroupDTO in name and int type.
    /// </summary>
    [DataMember]
    public int RevenueAccount { get; set; }
    [DataMember]
    public int RevenueAccountEU { get; set; }
    [DataMember]
    public int RevenueAccountOverseas { get; set; }
    [DataMember]
    public int ExpenseAccount { get; set; }
    [DataMember]
    public int ExpenseAccountEU { get; set; }
    [DataMember]
    public int ExpenseAccountOverseas { get; set; }
    /// <summary>
    /// Holds what MaterialGroupDTO and both preview types call Name.
    /// </summary>
    [DataMember]
    public string Text { get; set; }
    /// <summary>
    /// CoastCenter and CoastPayer are plain ints, separate contract members from the nullable
    /// CostCenterI3D and CostObjectI3D declared further down.
    /// </summary>
    [DataMember]
    public int CoastCenter { get; set; }
    [DataMember]
    public int CoastPayer { get; set; }
    [DataMember]
    public int DecimalPlace { get; set; }
    [DataMember]
    public int WarehouseI3D { get; set; }
    [DataMember]
    public int StorePlaceI3D { get; set; }
    [DataMember]
    public int StorePositionI3D { get; set; }
    [DataMember]
    public int DeliveryTime { get; set; }
    [DataMember]
    public int Vpe { get; set; }
    [DataMember]
    public int UnitI3D { get; set; }
    /// <summary>
    /// Like Picking and the other switch-like members, a plain int, so any integer passes through
    /// serialization unchanged.
    /// </summary>
    [DataMember]
    public int ChangeableText { get; set; }
    [DataMember]
    public int VisibleOnWeb { get; set; }
    [DataMember]
    public int ScanBarcode { get; set; }
    [DataMember]
    public int Available { get; set; }
    [DataMember]
    public int EKIsVk { get; set; }
    [DataMember]
    public int Debiting { get; set; }
    [DataMember]
    public int Splitable { get; set; }
    [DataMember]
    public int Mounted { get; set; }
    [DataMember]
    public int Picking { get; set; }
    /// <summary>
    /// Two warranty value and kind pairs, each value read together with its kind.
    /// </summary>
    [DataMember]
    public int Warranty1Value { get; set; }
    [DataMember]
    public int Warranty1Kind { get; set; }
    [DataMember]
    public int Warranty2Value { get; set; }
    [DataMember]
    public int Warranty2Kind { get; set; }
    [DataMember]
    public double Markup1 { get; set; }
    [DataMember]
    public double Markup2 { get; set; }
    [DataMember]
    public double Markup3 { get; set; }
    [DataMember]
    public double Markup4 { get; set; }
    [DataMember]
    public double MarkupEvk { get; set; }
    [DataMember]
    public double MarkupMinPrice { get; set; }
    [DataMember]
    public string WEEE { get; set; }
    [DataMember]
    public int WeeeNeeded { get; set; }
    [DataMember]
    public int EndOfLifeAuto { get; set; }
    [DataMember]
    public int NoPriceUpdate { get; set; }
    /// <summary>
    /// Stays null when absent from an incoming message, because the serializer runs no
    /// initializers.
    /// </summary>
    [DataMember]
    public Warehousing.VariableAttributesDTO VarAttributes { get; set; }
    [DataMember]
    public int NoMixedEk { get; set; }
    [DataMember]
    public int ForeignCurrencyCountryI3D { get; set; }
    [DataMember]
    public int ProductFamiliyLaw { get; set; }
    [DataMember]
    public int EvpAsVkInsert { get; set; }
    [DataMember]
    public int VatI3D { get; set; }
    [DataMember]
    public int NoCargo { get; set; }
    /// <summary>
    /// An int here while MaterialGroupDTO declares it bool, so converting between them needs a rule
    /// for values other than 0 and 1.
    /// </summary>
    [DataMember]
    public int IsReversecharge { get; set; }
    /// <summary>
    /// A differently named member from MaterialGroupDTO.MaterialGroupID.
    /// </summary>
    [DataMember]
    public int MaterialId { get; set; }
    /// <summary>
    /// Nullable, so a missing reference is null, not 0.
    /// </summary>
    [DataMember]
    public int? CostCenterI3D { get; set; }
    [DataMember]
    public int? CostObjectI3D { get; set; }
    /// <summary>
    /// Declared as an IList interface, not a List as in MaterialGroupDTO, and null when the member
    /// is absent.
    /// </summary>
    [DataMember]
    public System.Collections.Generic.IList<Warehousing.SecondaryMaterialMarkupDTO> MaterialMarkups { get; set; }
    [DataMember]
    public int RcExpenseAccount { get; set; }
    [DataMember]
    public int RcRevenueAccount { get; set; }
    [DataMember]
    public bool IsWithCounter { get; set; }
    [DataMember]
    public bool IsRentArticle { get; set; }
    [DataMember]
    public bool IsServiceArticle { get; set; }
    [DataMember]
    public bool NeedsCustomClearance { get; set; }
    [DataMember]
    public bool IsGoodWillMaterialGroup { get; set; }
    /// <summary>
    /// Nullable, like MaterialGroupDTO.State.
    /// </summary>
    [DataMember]
    public int? State { get; set; }
  }
}
