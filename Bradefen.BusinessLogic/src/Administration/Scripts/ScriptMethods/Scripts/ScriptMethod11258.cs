/*
 * Registers script 11258 as a TableManipulation step in SQLScriptCollection4 for application
 * version 2.0.2204.0. Its one query asks ScriptHelpers.CreateIndexIfNotExists to add the
 * nonclustered IX_PORTRECH_Rechnungsnummer index on PORTRECH.Rechnungsnummer.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11258 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get
            {
                return 11258;
            }
        }
        public override Version ApplicationVersion
        {
            get
            {
                return new Version("2.0.2204.0");
            }
        }

        public override ScriptMethodKind MethodKind
        {
            get
            {
                return ScriptMethodKind.TableManipulation;
            }
        }
        public override SqlStatements.ScriptCollectionSource ScriptCollection
        {
            get
            {
                return Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements.ScriptCollectionSource.SQLScriptCollection4;
            }
        }

        public override IEnumerable<string> GetSqlQueries()
        {
            // The index name is passed both on its own and inside the CREATE statement, so both
            // must be changed together if either is renamed.
            yield return ScriptHelpers.CreateIndexIfNotExists("IX_PORTRECH_Rechnungsnummer", "CREATE NONCLUSTERED INDEX [IX_PORTRECH_Rechnungsnummer] ON [dbo].[PORTRECH]([Rechnungsnummer] ASC)");
        }
    }
}
