namespace Bradefen.Core.Utils
{
    /// <summary>
    ///     Provides a non-blocking 'using' statement.
    /// </summary>
    public sealed class EmptyDisposable : System.IDisposable
    {
        /// <summary>
        /// The private constructor keeps Instance the only object, and because Dispose does
        /// nothing, sharing it and disposing it repeatedly is harmless.
        /// </summary>
        private EmptyDisposable() { }

        /// <summary>
        ///     Gets a singleton 'empty' instance that may be passed via the 'using' statement.
        /// </summary>
        public static readonly EmptyDisposable Instance = new EmptyDisposable();

        /// <summary>
        ///     No-op dispose method
        /// </summary>
        public void Dispose() { }
    }
}
