/*
 * Registers one web right, I3D 61007 in category 6000 with Type 3 and the caption 'Verträge
 * anzeigen', by inserting it into dbo.WebRights.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11280 : BaseScriptMethod
    {
        public override int ScriptNumber => 11280;
        public override Version ApplicationVersion => new Version(2, 0, 2204, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
        
        /// <summary>
        /// The IF EXISTS looks for any column of dbo.WebRights, so it only tests that the table
        /// exists; it does not look for an existing row with I3D 61007.
        /// </summary>
        private const string _addWebRight =
            @"
        IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS T WHERE T.TABLE_NAME = 'WebRights' AND T.TABLE_SCHEMA = 'dbo')
		BEGIN
              INSERT INTO  [dbo].[WebRights] (I3D, WebRightsCategoriesI3D, Type, Caption)
              VALUES (61007 , 6000, 3, 'Verträge anzeigen');
		END";
        
        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _addWebRight;
        }
    }
}
