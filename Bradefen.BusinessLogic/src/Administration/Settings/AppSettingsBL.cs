/*
 * Loads the setting rows of one of two tables, picked by the key's enum type, into a dictionary
 * keyed by the key's integer value, and wraps it for reading or changing. The update collection
 * gets a callback that is bound to the same table choice. The callback writes each changed value
 * with UPDATE when the row was found at load time, and with INSERT otherwise.
 */
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Administration.Settings;

/// <summary>
/// Reads and writes the program's settings. Keys of <see cref="AppSettingsConst"/> are the rows of
/// table Stammdat (I3D = key; Wert, WertText, WertMemo, WertNum), keys of
/// <see cref="Interfaces.Administration.Settings.ApplicationSettingID"/> the rows of table
/// ApplicationSettings (I3D = key; ValueInt, ValueText, ValueLargeText, ValueDecimal).
/// </summary>
public class AppSettingsBL : BaseBL
{
    public AppSettingsBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Loads the given settings for reading.
    /// </summary>
    public async Task<SettingsCollection> GetSettings<TKey>(params TKey[] keys) where TKey : struct, Enum
    {
        return new SettingsCollection(await Load(keys));
    }

    /// <summary>
    /// Loads the given settings for changing; nothing is written until SaveSettings.
    /// </summary>
    public async Task<UpdateSettingsCollection> GetSettingsForUpdate<TKey>(params TKey[] keys) where TKey : struct, Enum
    {
        // The table is chosen here and kept in the closure, so saving always targets the table the
        // values were loaded from.
        var basicSettings = IsBasicSetting<TKey>();
        return new UpdateSettingsCollection((id, value) => SaveSetting(basicSettings, id, value), await Load(keys));
    }

    /// <summary>
    /// Every enum type other than AppSettingsConst maps to ApplicationSettings.
    /// </summary>
    private static bool IsBasicSetting<TKey>() => typeof(TKey) == typeof(AppSettingsConst);

    private static (string Table, string Number, string Text, string LargeText, string Decimal) Columns(bool basicSettings) =>
        basicSettings
            ? ("Stammdat", "Wert", "WertText", "WertMemo", "WertNum")
            : ("ApplicationSettings", "ValueInt", "ValueText", "ValueLargeText", "ValueDecimal");

    private async Task<IDictionary<int, SettingValue>> Load<TKey>(TKey[] keys) where TKey : struct, Enum
    {
        var values = new Dictionary<int, SettingValue>();
        // Distinct drops duplicate keys, so two enum members with the same value load a single
        // row.
        var ids = keys.Select(k => Convert.ToInt32(k)).Distinct().ToList();
        // Returning before the query avoids running an empty IN list.
        if (ids.Count == 0)
            return values;

        var columns = Columns(IsBasicSetting<TKey>());
        // Table and column names come only from the fixed tuple in Columns; the ids are bound as a
        // parameter list.
        var rows = await Session.GetSession()
            .CreateSQLQuery($"SELECT I3D, {columns.Number}, {columns.Text}, {columns.LargeText}, {columns.Decimal} FROM {columns.Table} WHERE I3D IN (:ids)")
            .SetParameterList("ids", ids)
            .ListAsync<object[]>();
        foreach (var row in rows)
        {
            // A key without a row stays absent, so an update creates a new SettingValue with
            // Stored false.
            values[Convert.ToInt32(row[0])] = new SettingValue
            {
                Number = row[1] is null or DBNull ? null : Convert.ToInt32(row[1]),
                Text = row[2] as string,
                LargeText = row[3] as string,
                Decimal = row[4] is null or DBNull ? null : Convert.ToDecimal(row[4]),
                Stored = true
            };
        }
        return values;
    }

    private async Task SaveSetting(bool basicSettings, int id, SettingValue value)
    {
        var columns = Columns(basicSettings);
        // For example, if key 5 was loaded, this runs UPDATE … WHERE I3D = 5; if it was not, the
        // row is inserted.
        var sql = value.Stored
            ? $"UPDATE {columns.Table} SET {columns.Number} = :number, {columns.Text} = :text, {columns.LargeText} = :largeText, {columns.Decimal} = :dec WHERE I3D = :id"
            : $"INSERT INTO {columns.Table} (I3D, {columns.Number}, {columns.Text}, {columns.LargeText}, {columns.Decimal}) VALUES (:id, :number, :text, :largeText, :dec)";
        // Each value parameter is given an explicit NHibernate type, so a null value still binds
        // with a known column type.
        await Session.GetSession().CreateSQLQuery(sql)
            .SetParameter("id", id)
            .SetParameter("number", value.Number, NHibernate.NHibernateUtil.Int32)
            .SetParameter("text", value.Text, NHibernate.NHibernateUtil.String)
            .SetParameter("largeText", value.LargeText, NHibernate.NHibernateUtil.StringClob)
            .SetParameter("dec", value.Decimal, NHibernate.NHibernateUtil.Decimal)
            .ExecuteUpdateAsync();
    }
}
