/*
 * Checks the GarteRex Result types, the DataContract round trip of PagingFilter with a generic
 * custom filter, and Cve2EnumParser's mapping between strings and enum values. FromException keeps
 * the exception and its message, and FromResult carries status and message over to a result of
 * another data type, with or without new data. The parser reads lower-case and short input, writes
 * upper-case long forms, and falls back to Unknown for null or unknown text.
 */
using System.Runtime.Serialization;
using GarteRex.Interfaces.Common;
using GarteRex.Interfaces.Cve2;
using GarteRex.Interfaces.Results;

namespace Bradefen.APIs.Tests;

public class GarteRexTests
{
    [Fact]
    public void Results_CarryStatusMessageAndData()
    {
        // FromException gives Error status, takes the message from the exception and keeps the
        // exception itself in Error.
        var error = Result<int>.FromException(new InvalidOperationException("kaputt"));
        Assert.Equal((ResultStatus.Error, "kaputt"), (error.Status, error.Message));
        Assert.IsType<InvalidOperationException>(error.Error);

        // A converted result keeps status and message but not the data.
        var converted = Result<string>.FromResult(Result<int>.AsError(5, "teilweise"));
        Assert.Equal((ResultStatus.Error, "teilweise", null), (converted.Status, converted.Message, converted.Data));

        // The data passed as second argument becomes the new Data, while the Warning status of the
        // source result is kept.
        var warning = Result<string>.FromResult(Result.AsWarning("alt"), "daten");
        Assert.Equal((ResultStatus.Warning, "daten"), (warning.Status, warning.Data));
        // A null exception must throw ArgumentNullException instead of giving an error result.
        Assert.Throws<ArgumentNullException>(() => Result.FromException(null));
    }

    [Fact]
    public void PagingFilter_RoundTripsWithItsCustomFilter()
    {
        var filter = new PagingFilter<MatchFilter> { Page = 2, EntriesPerPage = 25, SortDescending = true, SortOrderColumn = "Name", CustomFilter = new MatchFilter { Text = "x" } };
        // The serializer is built for the closed generic type, so MatchFilter is known when
        // CustomFilter is read back.
        var serializer = new DataContractSerializer(typeof(PagingFilter<MatchFilter>));
        using var stream = new MemoryStream();
        serializer.WriteObject(stream, filter);
        // The stream is rewound so ReadObject starts at the first written byte.
        stream.Position = 0;

        var read = (PagingFilter<MatchFilter>)serializer.ReadObject(stream);

        Assert.Equal((2, 25, true, "Name", "x"), (read.Page, read.EntriesPerPage, read.SortDescending, read.SortOrderColumn, read.CustomFilter.Text));
    }

    [Fact]
    public void Cve2EnumParser_ReadsAnyCaseAndShortForms_WritesUpperCase()
    {
        var parser = new Cve2EnumParser();
        // Lower-case input is accepted, and "single" maps to Single, while the write direction
        // gives the long forms SINGLE_INSTANCE and ADJACENT_NETWORK.
        Assert.Equal(ImpactTyp.Partial, parser.ImpactTypFromString("partial"));
        Assert.Equal(AuthenticationTyp.Single, parser.AuthenticationTypFromString("single"));
        Assert.Equal("SINGLE_INSTANCE", parser.AuthenticationTypToString(AuthenticationTyp.Single));
        Assert.Equal("ADJACENT_NETWORK", parser.AccessVectorTypToString(AccessVectorTyp.AdjacentNetwork));
        // Null and unknown text such as "CRITICAL" both read as Unknown, and Unknown is written as
        // "Unknown", not in upper case.
        Assert.Equal(ComplexityTyp.Unknown, parser.ComplexityTypFromString(null));
        Assert.Equal(ComplexityTyp.Unknown, parser.ComplexityTypFromString("CRITICAL"));
        Assert.Equal("Unknown", parser.ImpactTypToString(ImpactTyp.Unknown));
    }

    /// <summary>
    /// DataContract and DataMember are needed so DataContractSerializer writes Text and reads it
    /// back.
    /// </summary>
    [DataContract]
    public class MatchFilter
    {
        [DataMember]
        public string Text { get; set; }
    }
}
