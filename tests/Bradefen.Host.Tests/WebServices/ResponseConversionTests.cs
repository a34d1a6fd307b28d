using Bradefen.Host.Messages;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts;
using TaldaLia.Bradefen.WebServices.Messages;

namespace Bradefen.Host.Tests.WebServices;

public class ResponseConversionTests
{
    [Fact]
    public void FromResult_WarningIsSuccessErrorIsFailedAndCodeDefaults()
    {
        var warning = Response.FromResult(Result.AsWarning("careful", 42));
        Assert.Equal((StatusCode.Success, "careful", 42), (warning.Status, warning.Message, warning.MessageCode));

        var error = Response.FromResult(Result.AsError("bad"));
        Assert.Equal((StatusCode.Failed, DefaultMessageCodes.DefaultMessage), (error.Status, error.MessageCode));
    }

    [Fact]
    public void FromBLResult_CopiesSequencesAndWrapsSingleValues()
    {
        Assert.Equal(new[] { 1, 2 }, Response<int>.FromBLResult(Result<List<int>>.AsSuccess(new List<int> { 1, 2 })).Result);
        // A null payload for a value type leaves no list; for a reference type it is one null element.
        Assert.Null(Response<int>.FromBLResult(Result<object>.AsError("e")).Result);
        Assert.Equal(new string[] { null }, Response<string>.FromBLResult(Result<string>.AsSuccess((string)null)).Result);
    }

    [Fact]
    public void Determine_BooleanDataDecidesAndFailureDropsData()
    {
        var failed = Response<bool>.Determine(false, "no");
        Assert.Equal((StatusCode.Failed, "no"), (failed.Status, failed.Message));
        Assert.Empty(failed.Result);
        Assert.Equal(StatusCode.Success, Response<int>.Determine(0, "x").Status);
        Assert.Equal(StatusCode.Failed, Response<string>.Determine((IEnumerable<string>)null, "x").Status);
    }

    [Fact]
    public void ResultDTO_ToResultKeepsStatusAndDropsDataOnError()
    {
        var warning = Result<int>.AsWarning(7, "w").ToResultDTO().ToResult();
        Assert.Equal((ResultStatus.Warning, 7, "w"), (warning.Status, warning.Data, warning.Message));

        var error = new ResultDTO<int>(9, ResultStatus.Error, "e").ToResult();
        Assert.Equal((ResultStatus.Error, 0, "e"), (error.Status, error.Data, error.Message));
    }

    [Fact]
    public void UpdateInfo_IsValidNeedsAChangeOrACompleteAddress()
    {
        Assert.False(new UpdateArticleInfoDTO().IsValid());
        Assert.True(new UpdateArticleInfoDTO { Description = "" }.IsValid());

        var cart = new UpdateCartInfoDTO { DeliveryAddressZip = "1010", DeliveryAddressCity = "Wien", DeliveryAddressStreet = "Ring 1" };
        Assert.False(cart.IsValid());
        cart.DeliveryAddressCountryI3D = 1;
        Assert.True(cart.IsValid());
    }
}
