/*
 * Sets a loading flag to true immediately and wraps the call that resets it to false in a
 * disposable object.
 */
using System;
using Bradefen.Core.Utils;

namespace Bradefen.BusinessLogic.RMMMonitoring.CustomerSync;

public class DisposableIsLoading
{
    public static IDisposable Set(Action<bool> setter)
    {
        setter(true);
        return new DisposableAction(() => setter(false));
    }
}
