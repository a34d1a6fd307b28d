using System.Globalization;

namespace Bradefen.BusinessLogic.Administration.Settings;

/// <summary>
/// Settings loaded by <see cref="AppSettingsBL.GetSettings{TKey}"/>, read by their key
/// (<see cref="AppSettingsConst"/> or <see cref="Interfaces.Administration.Settings.ApplicationSettingID"/>).
/// A key that was not loaded or has no stored row reads as "no value".
/// </summary>
public class SettingsCollection
{
    internal SettingsCollection(IDictionary<int, SettingValue> values)
    {
        Values = values;
    }

    internal IDictionary<int, SettingValue> Values { get; }

    internal SettingValue Find<TKey>(TKey key) where TKey : struct, Enum
    {
        return Values.TryGetValue(Convert.ToInt32(key), out var value) ? value : null;
    }

    /// <summary>
    /// Only the stored number 1 counts as true.
    /// </summary>
    public bool GetBool<TKey>(TKey key, bool defaultValue = false) where TKey : struct, Enum
    {
        var number = Find(key)?.Number;
        return number.HasValue ? number.Value == 1 : defaultValue;
    }

    public int? GetInt<TKey>(TKey key) where TKey : struct, Enum => Find(key)?.Number;

    public decimal? GetDecimal<TKey>(TKey key) where TKey : struct, Enum => Find(key)?.Decimal;

    public string GetString<TKey>(TKey key, string defaultValue = null) where TKey : struct, Enum => Find(key)?.Text ?? defaultValue;

    public string GetLargeString<TKey>(TKey key) where TKey : struct, Enum => Find(key)?.LargeText;

    /// <summary>
    /// A date is stored as text (invariant culture); no or unreadable text gives <paramref name="defaultValue"/>.
    /// </summary>
    public DateTime? GetDateTime<TKey>(TKey key, DateTime? defaultValue = null) where TKey : struct, Enum
    {
        return DateTime.TryParse(Find(key)?.Text, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date) ? date : defaultValue;
    }
}

/// <summary>
/// The value slots of one stored setting row.
/// </summary>
internal class SettingValue
{
    public int? Number { get; set; }
    public string Text { get; set; }
    public string LargeText { get; set; }
    public decimal? Decimal { get; set; }
    /// <summary>
    /// Whether the row exists in the database (else saving inserts it).
    /// </summary>
    public bool Stored { get; set; }
}
