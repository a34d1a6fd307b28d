/*
 * Data-contract enums for inventory requests, responses, inventory states and inventory scope, all
 * with explicit numbers.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.InventoryManagement
{
    /// <summary>
    /// Request kinds start at 1; 0 names none.
    /// </summary>
    [DataContract]
    public enum InventoryRequestKind
    {
        [EnumMember]
        Barcode = 1,
        [EnumMember]
        Description = 2,
        [EnumMember]
        Order = 3
    }

    /// <summary>
    /// NeedCheckArtic (5) and Ignore (10) carry IgnoreDataMember instead of EnumMember, so they are
    /// left out of the data contract and DataContractSerializer accepts only the other nine values.
    /// </summary>
    [DataContract]
    public enum InventoryResponseKind
    {
        [EnumMember]
        None =0,
        [EnumMember]
        Ok = 1,
        [EnumMember]
        NewBarcode =2,
        [EnumMember]
        MultiBarcode =3,
        [EnumMember]
        Located = 4,
        [IgnoreDataMember]
        NeedCheckArtic = 5,
        [EnumMember]
        MultipleChoice = 6,
        [EnumMember]
        NoBarcode = 7,
        [EnumMember]
        NoArticle = 8,
        [EnumMember]
        Error = 9,
        [IgnoreDataMember]
        Ignore = 10
    }

    /// <summary>
    /// States 3 and 4 are the WithoutBC counterparts of Open (0) and Closed (2).
    /// </summary>
    [DataContract]
    public enum InventoryState
    {
        [EnumMember]
        Open = 0,
        [EnumMember]
        Deleted = 1,
        [EnumMember]
        Closed = 2,
        [EnumMember]
        OpenWithoutBC = 3,
        [EnumMember]
        ClosedWithoutBC = 4
    }

    /// <summary>
    /// Scope values run 1 to 4; 0 names none.
    /// </summary>
    [DataContract]
    public enum InventoryType
    {
        [EnumMember]
        Partial = 1,
        [EnumMember]
        PartialAllStorage = 2,
        [EnumMember]
        Complete = 3,
        [EnumMember]
        CompleteAllStorage = 4
    }
}
