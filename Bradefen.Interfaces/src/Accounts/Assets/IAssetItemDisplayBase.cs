/*
 * Describes one displayed line of an item list: position numbers, codes, quantities, prices and a
 * currency string, plus a parent link and a list of children that let lines nest into a tree.
 */
using System.Collections.Generic;

namespace Bradefen.Interfaces.Accounts.Assets
{
    public interface IAssetItemDisplayBase
    {
        #region PositionNumber

        /// <summary>
        /// Both position numbers are read-only here, so the implementer decides how internal and
        /// display positions are assigned.
        /// </summary>
        int PositionInternal { get; }
        int PositionDisp { get; }

        #endregion PositionNumber

        string Text { get; set; }
        string ArticleCode { get; set; }
        string EANCode { get; set; }
        string ManufacturerCode { get; set; }
        double Quantity { get; set; }
        double QuantityDisplay { get; set; }
        double Price { get; set; }
        /// <summary>
        /// TotalPrice, PrintPrice and PrintTotalPrice have no setter, so implementers must compute
        /// them.
        /// </summary>
        double TotalPrice { get; }
        double PurchasePrice { get; set; }
        double PrintPrice { get; }
        double PrintTotalPrice { get; }

        string BookKeepingAccount
        {
            get;
            set;
        }

        int Precision
        {
            get;
        }

        string CurrencyString
        {
            get;
        }

        int Visible
        {
            get;
            set;
        }

        int Indent
        {
            get;
            set;
        }

        int? Expanded
        {
            get;
            set;
        }

        bool IsArticleItem
        {
            get;
        }

        bool IsFlatItem
        {
            get;
        }

        /// <summary>
        /// Parent and children are typed as this interface, so the tree can be walked both ways;
        /// nothing here keeps the two links in agreement.
        /// </summary>
        IAssetItemDisplayBase ParentItem
        {
            get;
        }

        IList<IAssetItemDisplayBase> ChildItems
        {
            get;
        }
    }
}
