/*
 * Writes a small article import XML with customer 42 and two distributors to a temp file. It
 * initializes TradePoolXmlLogic from that file and checks the customer ID and the distributor list
 * in file order.
 */
using Bradefen.BusinessLogic.TradePool.Core;
using Bradefen.DAO;

namespace Bradefen.Host.Tests.BusinessLogic;

/// <summary>
/// Reading a trade pool import file: the customer it belongs to and the distributors its articles refer to.
/// </summary>
public sealed class TradePoolXmlLogicTests : IDisposable
{
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"tradepool-{Guid.NewGuid():N}.xml");

    [Fact]
    public void Initialize_ReadsTheCustomerAndItsDistributorsFromTheImportFile()
    {
        File.WriteAllText(_file, "<ArticleImport><Customer CustomerID=\"42\"><Distributors>" +
                                 "<Distributor ID=\"7\" Name=\"Alpha\"/><Distributor ID=\"9\" Name=\"Beta\"/>" +
                                 "</Distributors></Customer></ArticleImport>");
        using var session = new DAOSession();
        var logic = new TradePoolXmlLogic(session);

        // The getters are called only after Initialize has read the file.
        logic.Initialize(_file);

        Assert.Equal(42, logic.GetBradefenProductId());
        Assert.Equal(["7 Alpha", "9 Beta"], logic.GetTradeDistributorList().Select(d => $"{d.DistributorId} {d.DistributorName}"));
    }

    /// <summary>
    /// Dispose removes the temp file after each test.
    /// </summary>
    public void Dispose() => File.Delete(_file);
}
