using Bradefen.Data.WebServices.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts;
using TaldaLia.Bradefen.WebServices.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TaldaLia.Bradefen.WebServices.Helper
{
	/// <summary>
	/// Numbers receipt items hierarchically and inserts items into a receipt list, renumbering
	/// InternalPosition afterwards.
	/// </summary>
	public class ReceiptItemPositionHelper
  {
    /// <summary>
    /// Gibt die Position eines Rechnungspostens zurück.
    /// </summary>
    /// <param name="receipt">Der Beleg.</param>
    /// <param name="item">Der Posten.</param>
    /// <returns>Die Position des Postens.</returns>
    public static string GetPosition(ReceiptBaseDTO receipt, ReceiptItemBaseDTO item)
    {
      Dictionary<ReceiptItemBaseDTO, string> positions = GetPositions(receipt);

      // Every position is rebuilt on each call; an item not in the receipt throws
      // KeyNotFoundException.
      string result = positions[item];

      return result;
    }

    /// <summary>
    /// Gibt die Positionen der Rechnungsposten zurück.
    /// </summary>
    /// <param name="receipt">Der Beleg.</param>
    /// <returns>Die Positionen als Positionsnummern.</returns>
    public static Dictionary<ReceiptItemBaseDTO, string> GetPositions(ReceiptBaseDTO receipt)
    {
      // Every item starts with an empty string, so kinds other than Article and Freetext map to
      // empty. Duplicate items make ToDictionary throw.
      Dictionary<ReceiptItemBaseDTO, string> result = receipt.GetReceiptItems().ToDictionary(f => f, f => string.Empty);
      // One counter per nesting level, innermost on top; a stack enumerates top to bottom, hence
      // the Reverse below. Example: A, B (Expanded set), C (Indent 1), D (Indent 0) give 1, 2,
      // 2.1, 3.
      Stack<int> positions = new Stack<int>();
      positions.Push(0);

      int level = 0;
      foreach (ReceiptItemBaseDTO item in receipt.GetReceiptItems().OrderBy(o => o.InternalPosition).Where(f => f.Kind == ReceiptItemKind.Article || f.Kind == ReceiptItemKind.Freetext))
      {
        if (item.Has<IReceiptItemWithFormatting, int>(f => f.Indent))
        {
          // Closes levels down to the item's Indent; an Indent deeper than the current level opens
          // none.
          while (item.Get<IReceiptItemWithFormatting, int>(f => f.Indent) < level)
          {
            level--;
            positions.Pop();
          }
        }

        positions.Push(positions.Pop() + 1);

        result[item] = string.Join(".", positions.Select((f) => f.ToString()).Reverse());

        if (item.Has<IReceiptItemWithFormatting, bool?>(f => f.Expanded))
        {
          // Any set Expanded, true or false, opens a child level for the following items.
          if (item.Get<IReceiptItemWithFormatting, bool?>(f => f.Expanded).HasValue)
          {
            level++;
            positions.Push(0);
          }
        }
      }

      return result;
    }

    /// <summary>
    /// Gibt die Position eines Rechnungspostens zurück.
    /// </summary>
    /// <param name="receipt">Der Beleg.</param>
    /// <param name="item">Der Posten.</param>
    /// <returns>Die Position des Postens.</returns>
    public static string GetPosition(IReceiptBase receipt, IReceiptItemBase item)
    {
      Dictionary<IReceiptItemBase, string> positions = GetPositions(receipt);

      string result = positions[item];

      return result;
    }

    /// <summary>
    /// Gibt die Positionen der Rechnungsposten zurück.
    /// </summary>
    /// <param name="receipt">Der Beleg.</param>
    /// <returns>Die Positionen als Positionsnummern.</returns>
    public static Dictionary<IReceiptItemBase, string> GetPositions(IReceiptBase receipt)
    {
      Dictionary<IReceiptItemBase, string> result = receipt.GetReceiptItems().ToDictionary(f => f, f => string.Empty);
      Stack<int> positions = new Stack<int>();
      positions.Push(0);

      int level = 0;
      // Same numbering as the DTO overload; items without formatting stay at the current level.
      foreach (IReceiptItemBase item in receipt.GetReceiptItems().OrderBy(o => o.InternalPosition).Where(f => f.Kind == ReceiptItemKind.Article || f.Kind == ReceiptItemKind.Freetext))
      {
        if (item is IReceiptItemWithFormatting withFormatting)
        {
          while (withFormatting.Indent < level)
          {
            level--;
            positions.Pop();
          }
        }

        positions.Push(positions.Pop() + 1);

        result[item] = string.Join(".", positions.Select((f) => f.ToString()).Reverse());

        if (item is IReceiptItemWithFormatting withFormatting1)
        {
          if (withFormatting1.Expanded.HasValue)
          {
            level++;
            positions.Push(0);
          }
        }
      }

      return result;
    }

    /// <summary>
    /// Fügt ein Element oder mehrere an einer bestimmten Position in ein anderes Zielliste ein.
    /// </summary>
    /// <typeparam name="T">The object type.</typeparam>
    /// <param name="itemToInsert">Enthält das Element als Instance, welches eingefügt werden soll.</param>
    /// <param name="insertInto">Die Liste, in das ein Element oder mehrere eingefügt werden sollen.</param>
    /// <param name="index">Eine Position, an der die Elemente eingefügt werden sollen.</param>
    /// <param name="mode">Modus wie das Element eingefügt wird.</param>
    /// <returns>Die Liste mit den eingefügten Elementen.</returns>
    public static List<T> InsertItemAt<T>(T itemToInsert, IList<T> insertInto, int? index, InsertArticlesMode mode = InsertArticlesMode.BeforeSelected)
      where T : class, IReceiptItemBase
    {
      return InsertItemsAt(new List<T> { itemToInsert }, insertInto, index, mode);
    }

    /// <summary>
    /// Fügt mehrere Elemente an einer bestimmten Position in ein anderes Zielliste ein.
    /// </summary>
    /// <typeparam name="T">The object type.</typeparam>
    /// <param name="itemsToInsert">Eine Liste mit Elementen die eingefügt werden soll.</param>
    /// <param name="insertInto">Die Liste, in das ein Element oder mehrere eingefügt werden sollen.</param>
    /// <param name="index">Eine Position, an der die Elemente eingefügt werden sollen.</param>
    /// <param name="mode">Modus wie das Element eingefügt wird.</param>
    /// <returns>Die Liste mit den eingefügten Elementen.</returns>
    public static List<T> InsertItemsAt<T>(IList<T> itemsToInsert, IList<T> insertInto, int? index, InsertArticlesMode mode = InsertArticlesMode.BeforeSelected)
      where T : class, IReceiptItemBase
    {
      if (itemsToInsert == null)
      {
        throw new ArgumentNullException(nameof(itemsToInsert));
      }

      if (insertInto == null)
      {
        throw new ArgumentNullException(nameof(insertInto));
      }

      if (index.HasValue)
      {
        // A valid index runs from -1 to Count-1, so on an empty target only null or -1 passes.
        if (index.Value < -1 || index.Value > insertInto.Count - 1)
        {
          throw new ArgumentOutOfRangeException(nameof(index));
        }
      }

      // Returns a copy without renumbering.
      if (!itemsToInsert.Any())
      {
        return insertInto.ToList();
      }

      // A real index selects that item's InternalPosition, not the index itself. Null or -1 gives
      // one past the highest position, e.g. 7 for a maximum of 6. That matches no item, so the
      // items are appended.
      int position = index.HasValue && index != -1 ? insertInto[index.Value].InternalPosition :
         insertInto.OrderByDescending(f => f.InternalPosition).Select(f => f.InternalPosition).FirstOrDefault() + 1;

      return InsertArticles(insertInto, position, itemsToInsert, mode);
    }

    private static List<T> InsertArticles<T>(IList<T> articles, int position, IList<T> articlesToInsert, InsertArticlesMode mode)
        where T : class, IReceiptItemBase
    {
      // This holds only for an empty list, where the append position 1 becomes 0.
      if (articles.Count <= position && articles.Count == 0)
      {
        position = 0;
      }

      // Inserts go into a copy; the passed list keeps its order, but inserted items are changed in
      // place.
      List<T> copyOfReceiptItems = articles.ToList();

      T currentArticle = GetCurrentArticle(articles, position, mode);

      // Index from the original list, used on the copy; it stays correct because it advances after
      // each insert.
      int currentArticleIndex = articles.IndexOf(currentArticle);
      if (mode == InsertArticlesMode.AfterSelected)
      {
        currentArticleIndex++;
      }

      bool found;
      foreach (T articleToInsert in articlesToInsert)
      {
        /*
         * Text block heads can not overlapp each other!
         *
         * a head object (user specified) or a head condition (automatic code) can not be inserted into another head object / condition
         */
        if (articleToInsert.Kind == ReceiptItemKind.Freetext)
        {
          // Skipped when the target already holds any Freetext item. Checked against the original
          // list, so items added earlier in this batch don't count.
          found = articles.Any(f => f.Kind == ReceiptItemKind.Freetext);
          if (found)
          {
            continue;
          }
        }
        if (articleToInsert.Kind == ReceiptItemKind.PrePaymentItem)
        {
          found = articles.Any(f => f.Kind == ReceiptItemKind.PrePaymentItem);
          if (found)
          {
            continue;
          }
        }
        if (articleToInsert.Kind == ReceiptItemKind.DownPaymentItem)
        {
          found = articles.Any(f => f.Kind == ReceiptItemKind.DownPaymentItem);
          if (found)
          {
            continue;
          }
        }
        if (InsertingSumHeadIntoExistingSum(articleToInsert, articles, position, mode))
        {
          continue;
        }

        /*
         * There are no "articles" (items, PostableText, comments, subtotals in the list. Therefore the new article will be added at the end.
         */
        if (currentArticle is null)
        {
          copyOfReceiptItems.Add(articleToInsert);
          continue;
        }

        /*
         * Increase the indentation of the floating inner items of a pricing item group.
         */
        if (articleToInsert is IReceiptItemWithFormatting itemWithFormatting)
        {
          // Indent becomes relative to the current item, e.g. 1 under an item at 2 gives 3. The
          // current item must implement IReceiptItemWithFormatting or the cast throws.
          itemWithFormatting.Indent = itemWithFormatting.Indent + ((IReceiptItemWithFormatting)currentArticle).Indent;
        }

        /*
         * We insert after a PostableText. Therefore increase indentation by one.
         * PostableTexts are the only way a user can create a group (means increase the indection on the next item). All other items like sums, comments etc. are not affected!
         */
        if (currentArticle is IReceiptItemWithFormatting expandItemWithFormatting && expandItemWithFormatting.Expanded.HasValue)
        {
          if (mode == InsertArticlesMode.AfterSelected && articleToInsert is IReceiptItemWithFormatting withFormatting)
          {
            withFormatting.Indent = withFormatting.Indent + 1;
          }
        }

        /*
         * Indented subitems (skonto items, additional amounts and deductions) take over the position kind of the current item.
         */
        if (articleToInsert is IReceiptItemWithFormatting withFormattingToInsert && withFormattingToInsert.Indent > 0)
        {
          if (articleToInsert is ICustomerReceiptItemBase customerToInsert)
          {
            // The current item must implement ICustomerReceiptItemBase here, or the cast throws.
            customerToInsert.ArticlePositionKind = ((ICustomerReceiptItemBase)currentArticle).ArticlePositionKind;
          }
        }

        /*
         * Prüfe ob die Artikelgruppe im Vorgänger den selbe istr wie es unten eingefügt wird.
         * Wenn ja setze die selbe Artikelgruppe für das neu einzufügende Objekt.
         * Somit werden die neu eingefügten Elemente direkt der darüberliegenden Artikelgruppe zugeordnet.
         */
        if (currentArticleIndex - 1 >= 0)
        {
          // The group is copied only when the item before the insertion point shares the current
          // item's nonzero GroupID.
          if ((copyOfReceiptItems[currentArticleIndex - 1] as IReceiptItemWithFormatting)?.GroupID == (currentArticle as IReceiptItemWithFormatting)?.GroupID)
          {
            if (((copyOfReceiptItems[currentArticleIndex - 1] as IReceiptItemWithFormatting)?.GroupID ?? 0) != 0)
            {
              ((IReceiptItemWithFormatting)articleToInsert).GroupID = ((IReceiptItemWithFormatting)currentArticle).GroupID;
            }
          }
        }

        /*
         * das neu einzufügende Element erhält die selbe Sichtbarkeit wie das darüber liegende.
         */
        if (articleToInsert is IReceiptItemWithFormatting itemWithFormattingToInsert)
        {
          itemWithFormattingToInsert.Visible = ((IReceiptItemWithFormatting)currentArticle).Visible;
        }

        /*
         * Einfügen und für den nächsten Posten aufpassen.
         */
        copyOfReceiptItems.Insert(currentArticleIndex, articleToInsert);
        currentArticleIndex++;
      }

      // Positions become 0 to Count-1 in list order, so the next call sees contiguous numbers.
      RefreshPositionNumbers(copyOfReceiptItems);

      return copyOfReceiptItems;
    }

    private static T GetCurrentArticle<T>(IList<T> articles, int position, InsertArticlesMode mode)
        where T : IReceiptItemBase
    {
      // Returns default when no item has this position.
      var currentArticle = articles.FirstOrDefault(f => f.InternalPosition == position);

      if (currentArticle is IReceiptItemWithBalanceItem currentBalanceItem)
      {
        if (!string.IsNullOrWhiteSpace(currentBalanceItem.BalanceID))
        {
          int index = articles.IndexOf(currentArticle);
          
          // A balance item hands over to its neighbour in insert direction when that neighbour has
          // the same BalanceID; only one step is checked.
          int nextIndex = mode == InsertArticlesMode.BeforeSelected ? index - 1 : index + 1;

          if (nextIndex < 0 || nextIndex >= articles.Count)
          {
            return currentArticle;
          }

          var nextArticle = articles[nextIndex];

          if ((nextArticle as IReceiptItemWithBalanceItem)?.BalanceID == (currentArticle as IReceiptItemWithBalanceItem)?.BalanceID)
          {
            return nextArticle;
          }
        }
      }

      return currentArticle;
    }
    
    private static bool InsertingSumHeadIntoExistingSum<T>(T articleToInsert, IList<T> allArticles, int position, InsertArticlesMode mode)
      where T : IReceiptItemBase
    {
      var currentArticle = (IReceiptItemBase)GetCurrentArticle(allArticles, position, mode);
      // The neighbour is looked up by position plus or minus one, not by list index.
      var nextArticle = (IReceiptItemBase)GetCurrentArticle(allArticles, mode == InsertArticlesMode.BeforeSelected ? position - 1 : position + 1, mode);

      // Balance redirection can yield the same item; that counts as no neighbour.
      if (nextArticle == currentArticle)
      {
        nextArticle = null;
      }

      bool insertedSumHead = articleToInsert.Kind == ReceiptItemKind.Calculation && articleToInsert is IReceiptItemWithFormatting withFormatting && withFormatting.GroupID > 0;
      bool currentAreaMember = currentArticle is IReceiptItemWithFormatting currentWithFormatting && currentWithFormatting.GroupID > 0;
      bool nextAreaMember = nextArticle is IReceiptItemWithFormatting nextWithFormatting && nextWithFormatting.GroupID > 0;
      bool isSameArea = (currentArticle as IReceiptItemWithFormatting)?.GroupID == (nextArticle as IReceiptItemWithFormatting)?.GroupID;

      // A Calculation head with a GroupID is refused between two items of the same group.
      if (currentAreaMember && nextAreaMember && insertedSumHead && isSameArea)
      {
        return true;
      }

      return false;
    }

    /// <summary>
    /// Updates the position numbers of the articles.
    /// </summary>
    /// <param name="articles">The list of articles.</param>
    private static void RefreshPositionNumbers<T>(IList<T> articles)
      where T : class, IReceiptItemBase
    {
      for (var i = 0; i < articles.Count; i++)
      {
        articles[i].InternalPosition = i;
      }
    }
  }
}
