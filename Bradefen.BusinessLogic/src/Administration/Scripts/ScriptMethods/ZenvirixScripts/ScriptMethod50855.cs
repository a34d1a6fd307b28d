/*
 * Makes a one-time copy of the custom category layout table, then rewrites stored layout values
 * that still need migration. It loads the column id-to-name map and all non-empty layout values
 * through raw SQL readers, then issues one parameterised UPDATE for each layout that
 * CustomCategoryLayoutMigrationHelper flags. The first failed step returns an error Result and
 * ends the run, and any thrown exception is also returned as an error Result.
 */
using System.Data.SqlClient;
using Bradefen.BusinessLogic.WebServices.CustomCategory;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;

internal class ScriptMethod50855 : BaseScriptMethod
{
    public override Version ApplicationVersion => new(11, 0, 2506);

    public override async Task<Result> ExecuteScript(DAOSession session)
    {
        try
        {
            // The count query returns one row, so a single ReadAsync is enough; if no row is read,
            // the flag stays false and a backup is attempted.
            var backupExists = false;
            await session.Advanced.RawSqlAccess.GetRawSqlResultReader(
                "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'AssetManagementCustomCategoryLayoutsBackup'",
                async reader => {
                    if (await reader.ReadAsync())
                    {
                        backupExists = reader.GetInt32(0) > 0;
                    }
                });

            // SELECT INTO creates the target table, so it is skipped when the backup exists; a
            // rerun keeps the first backup rather than overwriting it with migrated data.
            if (!backupExists)
            {
                var backupResult = await session.Advanced.RawSqlAccess.ExecuteNonQuery(
                    "SELECT * INTO AssetManagementCustomCategoryLayoutsBackup FROM AssetManagementCustomCategoryLayouts");

                if (backupResult.Status == ResultStatus.Error)
                {
                    return Result.AsError($"Error creating backup table: {backupResult.Message}");
                }
            }

            var columnIdToName = new Dictionary<int, string>();
            await session.Advanced.RawSqlAccess.GetRawSqlResultReader(
                "SELECT I3D, Name FROM dbo.AssetManagementCustomCategoryColumns WHERE Name IS NOT NULL",
                async reader => {
                    while (await reader.ReadAsync())
                    {
                        var i3d = reader.GetInt32(0);
                        var name = reader.GetString(1);
                        // The indexer assignment means a repeated I3D overwrites the earlier name
                        // instead of throwing.
                        columnIdToName[i3d] = name;
                    }
                });

            // With no named columns there is nothing to check against, so the run succeeds without
            // reading layouts; the backup has already been made by this point.
            if (columnIdToName.Count == 0)
            {
                return Result.AsSuccess();
            }

            // Rows are gathered into a list first, so the updates run after the reader callback
            // has finished.
            var layouts = new List<(int I3D, string Value)>();
            await session.Advanced.RawSqlAccess.GetRawSqlResultReader(
                "SELECT I3D, Value FROM dbo.AssetManagementCustomCategoryLayouts WHERE Value IS NOT NULL AND Value != ''",
                async reader => {
                    while (await reader.ReadAsync())
                    {
                        var i3d = reader.GetInt32(0);
                        var value = reader.GetString(1);
                        layouts.Add((i3d, value));
                    }
                });

            foreach (var layout in layouts)
            {
                // The column map is passed only to NeedsMigration; MigrateLayout receives just the
                // stored value.
                if (CustomCategoryLayoutMigrationHelper.NeedsMigration(layout.Value, columnIdToName))
                {
                    var migratedValue = CustomCategoryLayoutMigrationHelper.MigrateLayout(layout.Value);
                    
                    var updateResult = await session.Advanced.RawSqlAccess.ExecuteNonQuery(
                        "UPDATE dbo.AssetManagementCustomCategoryLayouts SET Value = @Value WHERE I3D = @I3D",
                        cmd =>
                        {
                            cmd.Parameters.Add(new SqlParameter("@Value", migratedValue));
                            cmd.Parameters.Add(new SqlParameter("@I3D", layout.I3D));
                        });

                    if (updateResult.Status == ResultStatus.Error)
                    {
                        // Returning here skips the remaining layouts; rows already updated in
                        // earlier iterations are not undone by this method.
                        return Result.AsError($"Error updating layout I3D={layout.I3D}: {updateResult.Message}");
                    }
                }
            }

            return Result.AsSuccess();
        }
        catch (Exception ex)
        {
            return Result.AsError($"Error migrating custom category layouts: {ex.Message}");
        }
    }
}
