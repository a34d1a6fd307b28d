/*
 * Article log entry kinds with explicit values; SellPrice1 through Bulkchanger run 1 to 31 without
 * gaps, and no member is 0.
 */
namespace Bradefen.Data.Entities.Warehousing.StockManagement
{
	public enum ArticleLogKind
	{
		/// <summary>
		/// CurrencyChange is -1, below all the others, so a default value of 0 matches neither it
		/// nor any other member.
		/// </summary>
		CurrencyChange = -1,
		SellPrice1 = 1,
		SellPrice2 = 2,
		SellPrice3 = 3,
		SellPrice4 = 4,
		PurchasePrice = 5,
		Description = 6,
		DebigEntry = 7,
		MinStock = 8,
		MinPrice = 9,
		RawPurchasePrice1 = 10,
		RawPurchasePrice1Date = 11,
		RawPurchasePrice2 = 12,
		RawPurchasePrice2Date = 13,
		Amount = 14,
		Intake = 15,
		StockDecrease = 16,
		StockIncrease = 17,
		StockIncreaseByIntake = 18,
		AutoCorrect = 19,
		SerialNumberChargeOff = 20,
		SerialNumberChargeOffStock = 21,
		StockChangeSerialNumberAdd = 22,
		StockChangeSerialNumberGenerate = 23,
		SerialNumberAtOutflow = 24,
		SerialNumberAmountAdjustment = 25,
		EVP = 26,
		Import = 27,
		WorkItem = 28,
		SerialNumberReset = 29,
		ShortDescription = 30,
		Bulkchanger = 31
	}
}
