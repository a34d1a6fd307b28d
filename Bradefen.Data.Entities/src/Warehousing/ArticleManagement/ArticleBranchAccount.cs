/*
 * Holds eight int account values for one BranchI3D value: one expense and one proceed account for
 * each of the inland, foreign, EU and reverse-charge cases.
 */
namespace Bradefen.Data.Entities.Warehousing.ArticleManagement;

public class ArticleBranchAccount : BaseEntity
{
    public int BranchI3D { get; set; }
    public int InlandExpenseAccount { get; set; }
    public int ForeignExpenseAccount { get; set; }
    public int EuExpenseAccount { get; set; }
    public int ReversechargeExpenseAccount { get; set; }
    public int InlandProceedAccount { get; set; }
    public int ForeignProceedAccount { get; set; }
    public int EuProceedAccount { get; set; }
    public int ReversechargeProceedAccount { get; set; }
}
