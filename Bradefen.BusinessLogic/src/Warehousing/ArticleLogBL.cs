using System;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Logistics.Warehousing;
using Bradefen.Data.Entities.Merchandise.Articles;
using Bradefen.Data.Entities.Warehousing.StockManagement;
using Bradefen.Interfaces.Logistics.Warehousing;
using Bradefen.Interfaces.Sales.Receipts;

namespace Bradefen.BusinessLogic.Warehousing
{
    /// <summary>
    /// Writes the change log of articles (who changed what, from which value to which, in which stock).
    /// </summary>
    public class ArticleLogBL : BaseBL
    {
        public ArticleLogBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Writes one log entry for the article, dated now, by the user's employee.
        /// </summary>
        public void WriteLog(int articleI3D, int? warehouseI3D = null, string logText = null, string oldValue = null, string newValue = null,
            decimal amountDifference = 0, ArticleLogKind? logKind = null, AppUser user = null)
        {
            IStock stock = warehouseI3D.HasValue && warehouseI3D.Value > 0
                ? Session.GetGenericDAO<Stock>().GetById(warehouseI3D.Value).GetAwaiter().GetResult()
                : null;
            Save(articleI3D, stock, logText, oldValue, newValue, amountDifference, logKind, user);
        }

        /// <summary>
        /// Logs the purchase price change of the item's article caused by a stock booking of the receipt.
        /// </summary>
        public void WritePurchasePriceChangeLog(AppUser currentUser, IReceiptBase receipt, IReceiptItemBase item, IStock storage, decimal oldPurchasePrice, decimal newPurchasePrice)
        {
            if (item?.ArticleI3D == null)
            {
                return;
            }

            Save(item.ArticleI3D.Value, storage, $"EK (Lagerbuchung {receipt.ReceiptKind} {receipt.Number})",
                oldPurchasePrice.ToString(), newPurchasePrice.ToString(), 0, ArticleLogKind.PurchasePrice, currentUser);
        }

        private void Save(int articleI3D, IStock stock, string logText, string oldValue, string newValue, decimal amountDifference, ArticleLogKind? logKind, AppUser user)
        {
            var log = new ArticleLog
            {
                Article = Session.GetGenericDAO<ArticleCompact>().GetById(articleI3D).GetAwaiter().GetResult(),
                Employee = user?.Employee,
                Date = DateTime.Now,
                Message = logText,
                OldValue = oldValue,
                NewValue = newValue,
                AmountDifference = amountDifference,
                Kind = logKind,
                Stock = stock
            };
            Session.GetGenericDAO<ArticleLog>().Save(log).GetAwaiter().GetResult();
        }
    }
}
