/*
 * Checks StringZipper round trips, each Guard method's rejection of invalid values and the
 * parameter name it reports, IsNullOrEmpty on null, empty and lazy sequences, and GetName on an
 * undefined enum value.
 */
using SelvoNor.Core.Util;

namespace SelvoNor.Core.Util.Tests;

public class UtilTests
{
    [Fact]
    public void StringZipper_RoundTripsUnicodeText()
    {
        // Fifty repeats make the text compressible, and the umlauts and CJK characters check that
        // non-ASCII text survives the round trip.
        string text = string.Concat(Enumerable.Repeat("Grüße, 世界! ", 50));

        string zipped = StringZipper.Compress(text);

        Assert.True(zipped.Length < text.Length);
        Assert.Equal(text, StringZipper.Decompress(zipped));
        // Input that is not Base64 fails with FormatException.
        Assert.Throws<FormatException>(() => StringZipper.Decompress("not base64!"));
    }

    [Fact]
    public void Guard_ThrowsWithParameterName_OnInvalidValues()
    {
        Assert.Equal("id", Assert.Throws<ArgumentException>(() => Guard.NotZeroOrNegative(0L, "id")).ParamName);
        Assert.Throws<ArgumentException>(() => Guard.NotZeroOrNegative(-1, "id"));
        Assert.Throws<ArgumentException>(() => Guard.NotNullOrEmpty(Guid.Empty, "guid"));
        Assert.Throws<ArgumentException>(() => Guard.NotNullOrEmpty(new HashSet<int>(), "set"));
        Assert.Throws<ArgumentException>(() => Guard.NotNull(null, "value"));
        Assert.Throws<ArgumentException>(() => Guard.NotNone(CancellationToken.None, "token"));
        // The second argument of Not is a message, so no parameter name is set.
        Assert.Null(Assert.Throws<ArgumentException>(() => Guard.Not(true, "message")).ParamName);

        Guard.NotZeroOrNegative(1L, "id");
        Guard.NotNullOrEmpty(Guid.NewGuid(), "guid");
        Guard.Not(false, "message");
    }

    [Fact]
    public void Guard_ValidPassword_NeedsEightNonBlankCharacters()
    {
        // Eight spaces fail although the length suffices, seven letters fail on length, and eight
        // letters pass.
        Assert.Throws<ArgumentException>(() => Guard.ValidPassword("        ", "pw"));
        Assert.Throws<ArgumentException>(() => Guard.ValidPassword("abcdefg", "pw"));
        Guard.ValidPassword("abcdefgh", "pw");
    }

    [Fact]
    public void IsNullOrEmpty_HandlesNullCollectionsAndSequences()
    {
        Assert.True(((List<int>)null!).IsNullOrEmpty());
        Assert.True(new List<int>().IsNullOrEmpty());
        Assert.False(new[] { 1 }.IsNullOrEmpty());
        // A filtered lazy sequence that yields nothing counts as empty.
        Assert.True(Enumerable.Range(0, 0).Where(x => x > 0).IsNullOrEmpty());
        Assert.False(Enumerable.Range(0, 3).Where(x => x > 1).IsNullOrEmpty());
    }

    [Fact]
    public void GetName_ReturnsNullForUndefinedValue()
    {
        Assert.Equal("Friday", DayOfWeek.Friday.GetName());
        // 42 is no defined DayOfWeek value.
        Assert.Null(((DayOfWeek)42).GetName());
    }
}
