/*
 * Holds the full settings of one material group as a flat data contract: account numbers, numbered
 * markups, warehouse placement, integer switches, warranty pairs and nested lists of secondary
 * groups and markups. Only members marked DataMember cross the wire. The data contract serializer
 * orders them alphabetically rather than by declaration, so moving a declaration changes nothing
 * on the wire, while renaming one changes the contract that existing callers rely on.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Merchandise.MaterialGroups
{
  [DataContract]
  public class MaterialGroupDTO : BaseDTO
  {
    /// <summary>
    /// Called Name here and in the preview types, but Text in SecondaryMaterialGroupDTO, so code
    /// that copies between them has to pair these members explicitly.
    /// </summary>
    [DataMember]
    public string Name { get; set; }

    /// <summary>
    /// Revenue and expense accounts come in three parallel variants (plain, EU, Overseas), and
    /// SecondaryMaterialGroupDTO declares the same six names with the same int type.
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
    /// Markup1 to Markup4 are separate numbered doubles, apart from the MaterialMarkups list
    /// further down.
    /// </summary>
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

    /// <summary>
    /// Picking and the other int members that read like switches, such as ChangeableText through
    /// Mounted, NoPriceUpdate and NoCargo, are plain ints, so the contract accepts any integer and
    /// not just 0 and 1.
    /// </summary>
    [DataMember]
    public int Picking { get; set; }

    [DataMember]
    public int StorePlaceI3D { get; set; }

    [DataMember]
    public int StorePositionI3D { get; set; }

    [DataMember]
    public int UnitI3D { get; set; }

    [DataMember]
    public int DecimalPlace { get; set; }

    [DataMember]
    public double ProvisionProcent { get; set; }

    [DataMember]
    public int ProvisionKind { get; set; }

    [DataMember]
    public int WarehouseI3D { get; set; }

    [DataMember]
    public int DeliveryTime { get; set; }

    [DataMember]
    public int Vpe { get; set; }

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

    /// <summary>
    /// Warranty data comes as two value and kind pairs, numbered 1 and 2, and each value belongs
    /// with its kind.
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
    public string WEEE { get; set; }

    [DataMember]
    public int WeeeNeeded { get; set; }

    [DataMember]
    public int EndOfLifeAuto { get; set; }

    [DataMember]
    public int NoPriceUpdate { get; set; }

    /// <summary>
    /// Reference-typed members such as VarAttributes and both lists stay null when missing from a
    /// message, because the data contract serializer runs no constructors or initializers; readers
    /// must handle null rather than expect an empty object or list.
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
    /// SecondaryMaterialGroupDTO has no such member, and MaterialGroupPreviewDTO names the flag
    /// IsBlanketMaterialGroup.
    /// </summary>
    [DataMember]
    public bool BlanketMaterialGroup { get; set; }

    [DataMember]
    public int MaterialGroupID { get; set; }

    /// <summary>
    /// Nullable, unlike the other I3D members, so null stays distinct from 0 and is written as an
    /// explicit nil element.
    /// </summary>
    [DataMember]
    public int? CostCenterI3D { get; set; }

    [DataMember]
    public int? CostObjectI3D { get; set; }

    /// <summary>
    /// A bool here but an int in SecondaryMaterialGroupDTO, so copying it between the two needs a
    /// conversion.
    /// </summary>
    [DataMember]
    public bool IsReversecharge { get; set; }

    /// <summary>
    /// Nests full secondary group objects, whereas MaterialGroupPreviewDTO nests only name-carrying
    /// previews.
    /// </summary>
    [DataMember]
    public List<SecondaryMaterialGroupDTO> SecMaterialGroupList { get; set; }

    [DataMember]
    public List<Warehousing.MaterialMarkupDTO> MaterialMarkups { get; set; }

    [DataMember]
    public double DefaultIncome { get; set; }

    [DataMember]
    public double AllowedIncomeTolerance { get; set; }

    [DataMember]
    public int Vk1IncomeBasic { get; set; }

    [DataMember]
    public int Vk2IncomeBasic { get; set; }

    [DataMember]
    public int Vk3IncomeBasic { get; set; }

    [DataMember]
    public int Vk4IncomeBasic { get; set; }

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
    /// Nullable here but a plain int in MaterialGroupPreviewDTO, so building a preview from this
    /// type needs a value chosen for null.
    /// </summary>
    [DataMember]
    public int? State { get; set; }
  }
}
