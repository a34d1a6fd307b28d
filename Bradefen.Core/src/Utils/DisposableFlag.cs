/*
 * A boolean that stays true while a scope is open: SetFlag sets it and returns a handle whose
 * disposal clears it, and the static Set does the same through any setter. Nested scopes are not
 * counted, so the first disposal clears the flag.
 */
using System;

namespace Bradefen.Core.Utils
{
    public class DisposableFlag
    {
        public bool Value { get; private set; }

        public DisposableFlag()
        {
            Value = false;
        }

        public IDisposable SetFlag()
        {
            Value = true;
            return new DisposableAction(() => Value = false);
        }

        public static implicit operator bool(DisposableFlag flag)
        {
            return flag.Value;
        }

        public static IDisposable Set(Action<bool> setter)
        {
            setter.Invoke(true);
            return new DisposableAction(() => setter.Invoke(false));
        }
    }
}
