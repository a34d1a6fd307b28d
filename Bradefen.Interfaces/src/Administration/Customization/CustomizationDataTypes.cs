/*
 * Lists the value types of a customization field, numbered 0 to 11, with Unknown as the default 0.
 */
using System;

namespace Bradefen.Interfaces.Administration.Customization
{
    public enum CustomizationDataTypes
    {
        Unknown = 0,
        Integer = 1,
        Decimal = 2,
        DateTime = 3,
        String = 4,
        Boolean = 5,
        Image = 6,
        Text = 7,
        EncryptedText = 8,
        File = 9,
        Hyperlink = 10,
        ComboBox = 11
    }
}
