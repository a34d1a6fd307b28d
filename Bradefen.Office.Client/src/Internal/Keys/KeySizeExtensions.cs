/*
 * Maps each KeySize value to its bit length, e.g. Bits4096 to 4096, which RSAHelper passes to the
 * provider; after Guard's check any value outside the four listed cases throws
 * ArgumentOutOfRangeException.
 */
namespace Bradefen.Office.Client.Internal.Keys
{
    using System;
    using Bradefen.Office.Client;

    public static class KeySizeExtensions
    {
        public static int GetBits(this KeySize self)
        {
            Guard.NotInvalidEnum(self, nameof(self));

            return self switch
            {
                KeySize.Bits1024 => 1024,
                KeySize.Bits2048 => 2048,
                KeySize.Bits4096 => 4096,
                KeySize.Bits8192 => 8192,
                _ => throw new ArgumentOutOfRangeException(nameof(self), self, null)
            };
        }
    }
}
