using System.Globalization;

namespace Bradefen.BusinessLogic.Administration.Settings;

/// <summary>
/// Settings loaded by <see cref="AppSettingsBL.GetSettingsForUpdate{TKey}"/>: the Update methods stage
/// new values, <see cref="SaveSettings"/> writes the changed ones (a missing row is created).
/// </summary>
public class UpdateSettingsCollection : SettingsCollection
{
    private readonly Func<int, SettingValue, Task> _saveSetting;
    private readonly HashSet<int> _changed = new();

    /// <param name="saveSetting">Writes one setting (key, value) to the database.</param>
    internal UpdateSettingsCollection(Func<int, SettingValue, Task> saveSetting, IDictionary<int, SettingValue> values)
        : base(values)
    {
        _saveSetting = saveSetting;
    }

    public void UpdateBool<TKey>(TKey key, bool value) where TKey : struct, Enum => Update(key, v => v.Number = value ? 1 : 0);

    public void UpdateInt<TKey>(TKey key, int? value) where TKey : struct, Enum => Update(key, v => v.Number = value);

    public void UpdateString<TKey>(TKey key, string value) where TKey : struct, Enum => Update(key, v => v.Text = value);

    public void UpdateLargeString<TKey>(TKey key, string value) where TKey : struct, Enum => Update(key, v => v.LargeText = value);

    public void UpdateDecimal<TKey>(TKey key, double? value) where TKey : struct, Enum => Update(key, v => v.Decimal = (decimal?)value);

    public void UpdateDateTime<TKey>(TKey key, DateTime? value) where TKey : struct, Enum =>
        Update(key, v => v.Text = value?.ToString("s", CultureInfo.InvariantCulture));

    /// <summary>
    /// Writes the settings changed since loading.
    /// </summary>
    public async Task SaveSettings()
    {
        foreach (var key in _changed)
        {
            var value = Values[key];
            await _saveSetting(key, value);
            value.Stored = true;
        }
        _changed.Clear();
    }

    private void Update<TKey>(TKey key, Action<SettingValue> set) where TKey : struct, Enum
    {
        int id = Convert.ToInt32(key);
        if (!Values.TryGetValue(id, out var value))
        {
            value = new SettingValue();
            Values[id] = value;
        }
        set(value);
        _changed.Add(id);
    }
}
