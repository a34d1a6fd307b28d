/*
 * Exercises the SettingsCollection getters on a dictionary of value slots keyed by setting ID, and
 * the way UpdateSettingsCollection stages changes. Only a Number of 1 reads as true, and missing
 * or unparseable values fall back to the given default or null. Staged updates read back at once.
 */
using Bradefen.BusinessLogic.Administration.Settings;
using Bradefen.Interfaces.Administration.Settings;

namespace Bradefen.Host.Tests.BusinessLogic;

public class SettingsCollectionTests
{
    [Fact]
    public void Getters_ReadTheValueSlots_OnlyOneIsTrue_MissingGivesDefault()
    {
        var settings = new SettingsCollection(new Dictionary<int, SettingValue>
        {
            [(int)AppSettingsConst.ESRActive] = new() { Number = 1 },
            [(int)AppSettingsConst.CommercialRoundCH] = new() { Number = 2 },
            [(int)ApplicationSettingID.LastDeploymentSyncDate] = new() { Text = "not a date" },
        });

        Assert.True(settings.GetBool(AppSettingsConst.ESRActive));
        Assert.False(settings.GetBool(AppSettingsConst.CommercialRoundCH));
        Assert.True(settings.GetBool(AppSettingsConst.SwissRounding, true));
        // SwissRounding has no entry, so GetInt has nothing to read and answers null.
        Assert.Null(settings.GetInt(AppSettingsConst.SwissRounding));
        Assert.Equal("x", settings.GetString(AppSettingsConst.GlobalEmailPrefix, "x"));
        Assert.Equal(new DateTime(1999, 1, 1), settings.GetDateTime(ApplicationSettingID.LastDeploymentSyncDate, new DateTime(1999, 1, 1)));
    }

    [Fact]
    public void Update_StagesValuesThatReadBack_ForNewAndStoredSettings()
    {
        // The save callback does nothing, so only the staged values are seen; one setting starts
        // as already stored, and the other does not exist yet.
        var updates = new UpdateSettingsCollection((_, _) => Task.CompletedTask, new Dictionary<int, SettingValue>
        {
            [(int)ApplicationSettingID.LastDeploymentSyncDate] = new() { Text = "2020-01-01", Stored = true },
        });
        var date = new DateTime(2024, 5, 6, 7, 8, 9);

        updates.UpdateDateTime(ApplicationSettingID.LastDeploymentSyncDate, date);
        updates.UpdateBool(ApplicationSettingID.BradefenSystemUser, true);

        Assert.Equal(date, updates.GetDateTime(ApplicationSettingID.LastDeploymentSyncDate));
        Assert.True(updates.GetBool(ApplicationSettingID.BradefenSystemUser));
    }
}
