/*
 * Six booking account numbers for an article: revenue and expense, each in a plain, an EU and an
 * overseas variant.
 */
namespace Bradefen.Interfaces.Logistics.Warehousing
{
    public interface IArticleBookKeepingAccount
    {
        int RevenueAccount { get; set; }
        int RevenueAccountEU { get; set; }
        int RevenueAccountOverseas { get; set; }
        int ExpenseAccount { get; set; }
        int ExpenseAccountEU { get; set; }
        int ExpenseAccountOverseas { get; set; }
    }
}
