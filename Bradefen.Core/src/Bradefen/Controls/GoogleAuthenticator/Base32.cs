/*
 * Converts between bytes and base32 text over the alphabet A–Z, 2–7. Encode cuts the input bit
 * stream into 5-bit groups and carries a byte's leftover bits into the next group. Decode rebuilds
 * 8-bit bytes from 5-bit character values in the same way. Encode trims '=' padding from its
 * output, and Decode drops any padding and upper-cases its input before reading it.
 */
using System;

namespace Bradefen.Controls.GoogleAuthenticator
{
    public static class Base32
    {
        private const byte _bitsInBlock = 5;
        private const byte _bitsInByte = 8;
        
        private const string _alphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567";
        private const char _padding = '=';

        public static string Encode(byte[] bytes)
        {
            if (bytes.Length == 0)
            {
                return string.Empty;
            }
      
            // Room for whole 8-character blocks, one per 5 input bytes: 1 byte reserves 8 slots
            // and 6 bytes reserve 16.
            var chars = new char[((int) Math.Ceiling(bytes.Length / (decimal) _bitsInBlock)) * 8];

            byte index = 0;
            // offset counts the bits the pending 5-bit group still needs from the next byte; 5
            // means the group is empty.
            var offset = 5;
            var charsCreated = 0;

            foreach (var b in bytes)
            {
                index = (byte) (index | (b >> (_bitsInByte - offset)));
                chars[charsCreated++] = _alphabet[index];

                // With fewer than 3 bits needed, at least 5 bits of b remain, which is enough for
                // a second character; with offset 2, bits 5 down to 1 form it here.
                if (offset < 3)
                {
                    index = (byte) ((b >> (3 - offset)) & 31);
                    chars[charsCreated++] = _alphabet[index];

                    offset += 5;
                }

                offset -= 3;
                index = (byte) ((b << offset) & 31);
            }

            if (charsCreated != chars.Length)
            {
                chars[charsCreated++] = _alphabet[index];
            }

            while (charsCreated < chars.Length)
            {
                chars[charsCreated++] = _padding;
            }

            return new string(chars).TrimEnd(_padding);
        }

        public static byte[] Decode(string base32String)
        {
            if (string.IsNullOrEmpty(base32String))
            {
                return new byte[0];
            }

            base32String = base32String.TrimEnd(_padding).ToUpperInvariant();

            // Integer division drops bits that cannot fill a byte: 2 characters carry 10 bits and
            // give 1 byte.
            var buffer = new byte[base32String.Length * _bitsInBlock / _bitsInByte];

            byte index = 0;
            var offset = _bitsInByte;
            var bufferIndex = 0;

            foreach (var c in base32String.ToCharArray())
            {
                var charIndex = _alphabet.IndexOf(c);

                if (offset > _bitsInBlock)
                {
                    var shiftBy = (offset - _bitsInBlock); 
                    var shiftedInteger = (charIndex << shiftBy);
                    index = (byte) (index | shiftedInteger);
                    offset -= _bitsInBlock;
                }
                else
                {
                    // The top offset bits of the value complete the byte and its low bits start
                    // the next one; with offset 3, 2 bits carry over and 6 stay free.
                    var shiftBy = (_bitsInBlock - offset);
                    var shiftedInteger = charIndex >> shiftBy;
                    index = (byte) (index | shiftedInteger);
                    buffer[bufferIndex++] = index;
                    index = (byte) (charIndex << (_bitsInByte - _bitsInBlock + offset));
                    offset += 3;
                }
            }

            return buffer;
        }
    }
}
