/*
 * Checks ReplaceAllWith on a lazy Where over the collection itself: it must still end with exactly
 * the even items 2 and 4.
 */
using Bradefen.Core.Mvvm;

namespace Bradefen.Host.Tests.Foundation;

public class ObservableCollectionTests
{
    [Fact]
    public void ReplaceAllWith_AFilteredViewOfItsOwnItems_KeepsTheseItems()
    {
        var collection = new BradefenObservableCollection<int>(new List<int> { 1, 2, 3, 4 });

        collection.ReplaceAllWith(collection.Where(x => x % 2 == 0));

        Assert.Equal([2, 4], collection);
    }
}
