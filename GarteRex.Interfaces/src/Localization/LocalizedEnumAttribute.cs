/*
 * Attaches a key and a default text to whatever it decorates. Both values are fixed at
 * construction and read-only afterwards.
 */
namespace GarteRex.Interfaces.Localization
{
    using System;

    public class LocalizedEnumAttribute : Attribute
    {
        public LocalizedEnumAttribute(string key, string defaultText)
        {
            this.Key = key;
            this.DefaultText = defaultText;
        }

        public string Key { get; }

        public string DefaultText { get; }
    }
}
