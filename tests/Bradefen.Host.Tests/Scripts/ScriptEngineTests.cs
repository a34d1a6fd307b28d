using Bradefen.BusinessLogic.Administration.Scripts;
using Index = Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Index;

namespace Bradefen.Host.Tests.Scripts;

public class ScriptEngineTests
{
    [Fact]
    public void GetScriptMethods_FindsTheUpdateStepsOnceEachInNumberOrder()
    {
        var numbers = ScriptEngineBL.GetScriptMethods().Select(s => s.ScriptNumber).ToList();

        Assert.True(numbers.Count > 1000);
        Assert.Equal(numbers.Distinct().Order(), numbers);
        // A step without its own ScriptNumber takes the number of its class name; the misspelt class keeps its own.
        Assert.Contains(11377, numbers);
        Assert.Contains(10246, numbers);
    }

    [Fact]
    public void GetScriptsToExecute_SkipsRecordedStepsAndKeepsTheOrder()
    {
        var all = ScriptEngineBL.GetScriptMethods();
        var executed = all.Take(all.Count - 3).Select(s => s.ScriptNumber).ToHashSet();

        var toRun = ScriptEngineBL.GetScriptsToExecute(all.Reverse(), executed);

        Assert.Equal(all.Skip(all.Count - 3).Select(s => s.ScriptNumber), toRun.Select(s => s.ScriptNumber));
    }

    [Fact]
    public void Index_AsScript_CreatesTheIndexOnlyWhenMissing()
    {
        string script = new Index("Orders", ["CustomerId", "Date"], ["Total"], "Total > 0");

        Assert.StartsWith("IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = 'idx_Orders_CustomerId_Date')", script);
        Assert.EndsWith("CREATE NONCLUSTERED INDEX idx_Orders_CustomerId_Date ON dbo.Orders(CustomerId, Date) INCLUDE (Total) WHERE Total > 0;", script);
    }
}
