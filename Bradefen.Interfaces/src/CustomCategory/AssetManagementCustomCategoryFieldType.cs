/*
 * Enumerates custom category field types, each with a German display label in its Description
 * attribute.
 */
using System;
using System.ComponentModel;

namespace Bradefen.Interfaces.CustomCategory
{
    public enum AssetManagementCustomCategoryFieldType
    {
        [Description("Ganzzahl")]
        Integer,
        [Description("Logischer Term (Ja/Nein)")]
        Boolean,
        [Description("Text")]
        Text,
        [Description("Bild")]
        Image,
        [Description("Kombinationsfeld")]
        ComboBox,
        [Description("Mehrfachoptionsfeld")]
        RadioGroup,
        [Description("Datum")]
        DateTime,
        [Description("Ad-Benutzer")]
        User,
        [Description("Passwort")]
        Password,
        [Description("Einfachauswahl")]
        SingleChoice,
        /// <summary>
        /// Values are implicit: Integer is 0 and Decimal, declared last, is 10, so inserting a
        /// member earlier would renumber every member after it.
        /// </summary>
        [Description("Dezimalzahl")]
        Decimal
    }
}
