/*
 * Checks three ConnectionManager helpers: building and splitting SQL Server connection strings, a
 * property Validator whose rules apply only while their condition holds, and which DeleteItemType
 * values count as deletable.
 */
using System.Data.SqlClient;
using TaldaLia.misc.ConnectionManager.DeleteBradefenData;
using TaldaLia.misc.ConnectionManager.Helpers;

namespace ConnectionManager.Tests;

public class HelperTests
{
    [Fact]
    public void SqlHelper_BuildsTheStoredConnectionString_AndSplitsItBack()
    {
        var connectionString = SqlHelper.GetConnectionString(@"sql01\INST", "Zenvirix", "sa", "p;w'd");

        var builder = new SqlConnectionStringBuilder(connectionString);
        Assert.True(builder.MultipleActiveResultSets);
        Assert.Equal(500, builder.MaxPoolSize);
        // A password holding a semicolon and a quote survives the round trip, so building must
        // quote it and splitting must undo that.
        Assert.Equal(Tuple.Create(@"sql01\INST", "Zenvirix", "sa", "p;w'd"), SqlHelper.GetConnectionStringParts(connectionString));
        // A blank string yields four empty parts rather than an exception.
        Assert.Equal(Tuple.Create("", "", "", ""), SqlHelper.GetConnectionStringParts(" "));
    }

    [Fact]
    public void Validator_ReportsARuleOnlyWhileItsConditionHolds()
    {
        var form = new ProxyForm();

        Assert.Equal("", form.Validator[nameof(ProxyForm.ProxyAddress)]);
        form.UseProxy = true;
        // The rule's condition is a lambda read on each lookup, so setting UseProxy makes the same
        // property report its message without registering the rule again.
        Assert.Equal("Adresse fehlt", form.Validator[nameof(ProxyForm.ProxyAddress)]);
        Assert.Equal("Adresse fehlt", form.Validator.Error);
        form.ProxyAddress = "proxy";
        Assert.Equal("", form.Validator.Error);
        // A property with no rule reports an empty string, not an error.
        Assert.Equal("", form.Validator["Unknown"]);
    }

    [Fact]
    public void DeleteItems_OnlySingleObjectsAreDeletable_NotTheirGroups()
    {
        var deletable = Enum.GetValues<DeleteItemType>().Where(t => t.IsDeletable());

        // The expected values follow value order, since Enum.GetValues returns the members sorted
        // by value.
        Assert.Equal(new[] { DeleteItemType.Table, DeleteItemType.View, DeleteItemType.StoredProcedure, DeleteItemType.Function, DeleteItemType.Directory }, deletable);
    }

    private class ProxyForm
    {
        public ProxyForm()
        {
            Validator.AddValidationRule(() => ProxyAddress)
                .Condition(() => UseProxy && string.IsNullOrWhiteSpace(ProxyAddress))
                .Message("Adresse fehlt");
        }

        public Validator Validator { get; } = new();

        public bool UseProxy { get; set; }

        public string ProxyAddress { get; set; }
    }
}
