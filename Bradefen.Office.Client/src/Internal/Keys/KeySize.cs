/*
 * Key sizes numbered 0 to 3 implicitly, so the default value equals Bits1024.
 */
namespace Bradefen.Office.Client.Internal.Keys;

public enum KeySize
{
    Bits1024,
    Bits2048,
    Bits4096,
    Bits8192,
}
