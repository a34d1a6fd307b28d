/*
 * Reads and changes four font style flags packed into a nullable int: italic 1, bold 2, underline
 * 4, strikethrough 8. The Is methods treat null as no style. The Set methods return the value
 * unchanged when the flag already has the wanted state; otherwise they flip only that bit with
 * XOR.
 */
namespace Bradefen.Core.Utils
{
    public static class FontStyleHelper
    {
        /// <summary>
        /// Flags combine by OR: 3 is italic and bold, and 15 is all four.
        /// </summary>
        public static readonly int ItalicBit = 1;
        public static readonly int BoldBit = 2;
        public static readonly int UnderlineBit = 4;
        public static readonly int StrikethroughBit = 8;

        public static bool IsBold(int? fontStyle)
        {
            if (!fontStyle.HasValue)
            {
                return false;
            }
            return (fontStyle.Value & BoldBit) == BoldBit;
        }

        public static int? SetBold(int? fontStyle, bool bold)
        {
            if (IsBold(fontStyle) == bold)
            {
                return fontStyle;
            }

            // Null counts as 0, so setting bold on null gives 2, while clearing bold on null
            // returns null because the flag is already off; the other Set methods follow the same
            // pattern.
            return (fontStyle ?? 0) ^ BoldBit;
        }

        public static bool IsItalic(int? fontStyle)
        {
            if (!fontStyle.HasValue)
            {
                return false;
            }
            return (fontStyle.Value & ItalicBit) == ItalicBit;
        }

        public static int? SetItalic(int? fontStyle, bool italic)
        {
            if (IsItalic(fontStyle) == italic)
            {
                return fontStyle;
            }

            return (fontStyle ?? 0) ^ ItalicBit;
        }

        public static bool IsUnderlined(int? fontStyle)
        {
            if (!fontStyle.HasValue)
            {
                return false;
            }
            return (fontStyle.Value & UnderlineBit) == UnderlineBit;
        }

        public static int? SetUnderlined(int? fontStyle, bool underlined)
        {
            if (IsUnderlined(fontStyle) == underlined)
            {
                return fontStyle;
            }

            return (fontStyle ?? 0) ^ UnderlineBit;
        }

        public static bool IsStrikethrough(int? fontStyle)
        {
            if (!fontStyle.HasValue)
            {
                return false;
            }
            return (fontStyle.Value & StrikethroughBit) == StrikethroughBit;
        }

        public static int? SetStrikethrough(int? fontStyle, bool strikethrough)
        {
            if (IsStrikethrough(fontStyle) == strikethrough)
            {
                return fontStyle;
            }

            return (fontStyle ?? 0) ^ StrikethroughBit;
        }
    }
}
