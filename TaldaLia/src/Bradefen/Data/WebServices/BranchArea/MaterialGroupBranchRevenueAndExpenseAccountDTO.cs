/*
 * Pairs one material group with one branch and carries eight integer account values for that pair.
 * There are four revenue and four expense values, each split into default, EU, overseas and an Rc
 * variant. Both nested objects are serialized in full with the record.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.BranchArea;

[DataContract]
public class MaterialGroupBranchRevenueAndExpenseAccountDTO : BaseDTO
{
    [DataMember]
    public Merchandise.MaterialGroups.MaterialGroupDTO MaterialGroup { get; set; }

    [DataMember]
    public BranchPreviewDTO Branch { get; set; }

    [DataMember]
    public int RevenueAccount { get; set; }

    [DataMember]
    public int RevenueAccountEU { get; set; }

    [DataMember]
    public int RevenueAccountOverseas { get; set; }

    [DataMember]
    public int RcRevenueAccount { get; set; }

    [DataMember]
    public int ExpenseAccount { get; set; }

    [DataMember]
    public int ExpenseAccountEU { get; set; }

    [DataMember]
    public int ExpenseAccountOverseas { get; set; }

    [DataMember]
    public int RcExpenseAccount { get; set; }
}
