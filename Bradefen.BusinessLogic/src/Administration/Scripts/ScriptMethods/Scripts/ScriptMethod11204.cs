/*
 * Redefines cfn_CreateEmployeeFullName so it builds a display name from last name, first name and
 * short sign.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{

internal class ScriptMethod11204 : BaseScriptMethod
{
    public override int ScriptNumber => 11204;
    public override Version ApplicationVersion => new Version(2, 0, 2202, 0);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    /// <summary>
    /// Lege in <see cref="ScriptCollectionSource"/> fest,
    /// welche SQL-Datei als Datenquelle für dieses Skript dient.
    /// </summary>
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
    /// <summary>
    /// NULL and empty inputs are treated alike through COALESCE. For example, 'Lee', 'Sam', 'SL'
    /// gives 'Lee, Sam (SL)'. Only 'Sam' gives 'Sam', and all NULL gives ''. The comma is added
    /// only when both names are present, but the short sign is always preceded by a space. ALTER
    /// FUNCTION requires that the function already exists.
    /// </summary>
    private string _alterFunction = @"
ALTER FUNCTION [dbo].[cfn_CreateEmployeeFullName]
(
    @Firstname nvarchar(60),
    @Lastname nvarchar(60),
    @ShortSign nvarchar(5)
)
RETURNS nvarchar(150)
AS
BEGIN
    Declare @Output nvarchar(150) = ''
    IF (COALESCE(@Lastname,'') <> '')
    SET @Output = @LastName
    IF (COALESCE(@Lastname,'') <> '' AND COALESCE(@Firstname,'') <> '')
    SET @Output = @Output + ', '
    IF (COALESCE(@Firstname,'') <> '')
    SET @Output = @Output + @Firstname
    IF (COALESCE(@ShortSign,'') <> '')
    SET @Output = @Output + ' (' + @ShortSign + ')'
    RETURN @Output
END
    ";

    /// <summary>
    /// Kann genutzt werden um weitere Skripte auszuführen
    /// </summary>
    public override IEnumerable<string> GetSqlQueries()
    {
        yield return _alterFunction;
    }

}
}
