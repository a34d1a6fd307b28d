/*
 * Checks the Result and Result<T> helpers: how Combine merges statuses and messages, how values
 * and other results convert into results, and how error results turn into ResultException.
 */
using Bradefen.Interfaces.BL;

namespace Bradefen.Host.Tests.Foundation;

public class ResultTests
{
    [Fact]
    public void Combine_SuccessWarningAndError()
    {
        Assert.Equal(ResultStatus.Success, Result.Combine(Result.AsSuccess(), Result.AsSuccess("ok")).Status);

        var mixed = Result.Combine(Result.AsWarning("w1"), Result.AsError("e"), Result.AsWarning("w2"));
        Assert.Equal(ResultStatus.Error, mixed.Status);
        // Only the error's message is kept, and the warning texts w1 and w2 are dropped.
        Assert.Equal("e", mixed.Message);

        // An error outweighs warnings; both Combines join the error messages.
        Assert.Equal(ResultStatus.Error, Result.Combine(Result.AsError("e")).Status);
        var error = Result<int>.Combine(7, Result.AsError("e1"), Result.AsSuccess(), Result.AsError("e2"));
        Assert.Equal(ResultStatus.Error, error.Status);
        // Two errors give their messages joined by Environment.NewLine in argument order, and the
        // success between them adds nothing.
        Assert.Equal("e1" + Environment.NewLine + "e2", error.Message);
        // A failed combined result carries default(int) as its data, not the 7 that was passed in.
        Assert.Equal(0, error.Data);
    }

    [Fact]
    public void ImplicitConversionAndFromResult_CarryStatusAndData()
    {
        // A plain value converts implicitly to a successful result that carries it as data.
        Result<string> implicitResult = "data";
        Assert.Equal(ResultStatus.Success, implicitResult.Status);
        Assert.Equal("data", implicitResult.Data);

        var inner = new InvalidOperationException("boom");
        // The data comes from the first argument, while status, message, message code and
        // exception are taken from the other result.
        var copy = Result<string>.FromResult("kept", Result.AsWarning("careful", 42, inner));
        Assert.Equal((ResultStatus.Warning, "careful", 42, "kept"), (copy.Status, copy.Message, copy.MessageCode, copy.Data));
        Assert.Same(inner, copy.Error);

        // Converting a generic result to a plain one drops its data of 5 and keeps status, message
        // and code.
        var plain = Result.FromResult(Result<int>.AsError(5, "bad", 3));
        Assert.Equal((ResultStatus.Error, "bad", (int?)3), (plain.Status, plain.Message, plain.MessageCode));

        // The exception's own message becomes the result message, and the code is taken as given.
        var fromException = Result.FromException(inner, 9);
        Assert.Equal((ResultStatus.Error, "boom", (int?)9), (fromException.Status, fromException.Message, fromException.MessageCode));
    }

    [Fact]
    public async Task ThrowIfError_ThrowsOnlyOnError()
    {
        var inner = new InvalidOperationException("inner");
        // ThrowIfError carries the message, the message code and the inner exception into the
        // ResultException.
        var exception = Assert.Throws<ResultException>(() => Result.AsError("failed", DefaultMessageCodes.BadRequest, inner).ThrowIfError());
        Assert.Equal("failed", exception.Message);
        Assert.Equal(DefaultMessageCodes.BadRequest, exception.MessageCode);
        Assert.Same(inner, exception.InnerException);

        // A warning does not throw, and ThrowIfError hands back the result's data, the first
        // argument of AsWarning.
        Assert.Equal("partial", Result<string>.AsWarning("partial", "warn").ThrowIfError());
        // The Task overload awaits the result and then throws on an error in the same way.
        await Assert.ThrowsAsync<ResultException>(() => Task.FromResult(Result.AsError("async")).ThrowIfError());

        // ToException accepts only error results and rejects a warning with ArgumentException.
        Assert.Throws<ArgumentException>(() => Result.AsWarning("not an error").ToException());
    }
}
